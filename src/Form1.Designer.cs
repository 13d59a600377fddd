namespace MedProdToolCassette
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelExStep1FW = new DevComponents.DotNetBar.PanelEx();
            this.panelExStep2OEMMode = new DevComponents.DotNetBar.PanelEx();
            this.panelExStep3RibbonEncoderCal = new DevComponents.DotNetBar.PanelEx();
            this.panelExStep4RibbonSensorCal = new DevComponents.DotNetBar.PanelEx();
            this.panelExStep5SetupPrinthead = new DevComponents.DotNetBar.PanelEx();
            this.panelExStep6TestPrints = new DevComponents.DotNetBar.PanelEx();
            this.panelExStep7FinalCheck = new DevComponents.DotNetBar.PanelEx();
            this.labelXPrinterStatus = new DevComponents.DotNetBar.LabelX();
            this.buttonXStep1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXStep2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXStep3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXStep4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXStep5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXStep6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXFinalCheck = new DevComponents.DotNetBar.ButtonX();
            this.buttonXRefresh = new DevComponents.DotNetBar.ButtonX();
            this.buttonXNewUnit = new DevComponents.DotNetBar.ButtonX();
            this.textBoxXTech = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxXSerialNum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxXComments = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonXSubmit = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorkerRunLoop = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerRunLoop2 = new System.ComponentModel.BackgroundWorker();
            this.buttonXSetupAutoloader = new DevComponents.DotNetBar.ButtonX();
            this.panelExSetupAutoloader = new DevComponents.DotNetBar.PanelEx();
            this.textBoxXCommentsAutoloader = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxXSerialNumberAutoloader = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxXTechAutoloader = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonXFinalCheckAutoloader = new DevComponents.DotNetBar.ButtonX();
            this.panelExStep8FinalCheckAutoloader = new DevComponents.DotNetBar.PanelEx();
            this.buttonXRefreshLoop = new DevComponents.DotNetBar.ButtonX();
            this.buttonXRefreshLoopEnd = new DevComponents.DotNetBar.ButtonX();
            this.buttonXRefreshLoop2Start = new DevComponents.DotNetBar.ButtonX();
            this.buttonXRefreshLoop2End = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // panelExStep1FW
            // 
            this.panelExStep1FW.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExStep1FW.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExStep1FW.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExStep1FW.Location = new System.Drawing.Point(13, 13);
            this.panelExStep1FW.Name = "panelExStep1FW";
            this.panelExStep1FW.Size = new System.Drawing.Size(50, 50);
            this.panelExStep1FW.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExStep1FW.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelExStep1FW.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelExStep1FW.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExStep1FW.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExStep1FW.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExStep1FW.Style.GradientAngle = 90;
            this.panelExStep1FW.TabIndex = 0;
            // 
            // panelExStep2OEMMode
            // 
            this.panelExStep2OEMMode.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExStep2OEMMode.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExStep2OEMMode.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExStep2OEMMode.Location = new System.Drawing.Point(13, 69);
            this.panelExStep2OEMMode.Name = "panelExStep2OEMMode";
            this.panelExStep2OEMMode.Size = new System.Drawing.Size(50, 50);
            this.panelExStep2OEMMode.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExStep2OEMMode.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelExStep2OEMMode.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelExStep2OEMMode.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExStep2OEMMode.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExStep2OEMMode.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExStep2OEMMode.Style.GradientAngle = 90;
            this.panelExStep2OEMMode.TabIndex = 1;
            // 
            // panelExStep3RibbonEncoderCal
            // 
            this.panelExStep3RibbonEncoderCal.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExStep3RibbonEncoderCal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExStep3RibbonEncoderCal.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExStep3RibbonEncoderCal.Location = new System.Drawing.Point(13, 125);
            this.panelExStep3RibbonEncoderCal.Name = "panelExStep3RibbonEncoderCal";
            this.panelExStep3RibbonEncoderCal.Size = new System.Drawing.Size(50, 50);
            this.panelExStep3RibbonEncoderCal.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExStep3RibbonEncoderCal.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelExStep3RibbonEncoderCal.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelExStep3RibbonEncoderCal.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExStep3RibbonEncoderCal.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExStep3RibbonEncoderCal.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExStep3RibbonEncoderCal.Style.GradientAngle = 90;
            this.panelExStep3RibbonEncoderCal.TabIndex = 1;
            // 
            // panelExStep4RibbonSensorCal
            // 
            this.panelExStep4RibbonSensorCal.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExStep4RibbonSensorCal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExStep4RibbonSensorCal.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExStep4RibbonSensorCal.Location = new System.Drawing.Point(13, 181);
            this.panelExStep4RibbonSensorCal.Name = "panelExStep4RibbonSensorCal";
            this.panelExStep4RibbonSensorCal.Size = new System.Drawing.Size(50, 50);
            this.panelExStep4RibbonSensorCal.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExStep4RibbonSensorCal.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelExStep4RibbonSensorCal.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelExStep4RibbonSensorCal.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExStep4RibbonSensorCal.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExStep4RibbonSensorCal.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExStep4RibbonSensorCal.Style.GradientAngle = 90;
            this.panelExStep4RibbonSensorCal.TabIndex = 1;
            // 
            // panelExStep5SetupPrinthead
            // 
            this.panelExStep5SetupPrinthead.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExStep5SetupPrinthead.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExStep5SetupPrinthead.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExStep5SetupPrinthead.Location = new System.Drawing.Point(13, 237);
            this.panelExStep5SetupPrinthead.Name = "panelExStep5SetupPrinthead";
            this.panelExStep5SetupPrinthead.Size = new System.Drawing.Size(50, 50);
            this.panelExStep5SetupPrinthead.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExStep5SetupPrinthead.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelExStep5SetupPrinthead.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelExStep5SetupPrinthead.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExStep5SetupPrinthead.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExStep5SetupPrinthead.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExStep5SetupPrinthead.Style.GradientAngle = 90;
            this.panelExStep5SetupPrinthead.TabIndex = 1;
            // 
            // panelExStep6TestPrints
            // 
            this.panelExStep6TestPrints.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExStep6TestPrints.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExStep6TestPrints.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExStep6TestPrints.Location = new System.Drawing.Point(13, 293);
            this.panelExStep6TestPrints.Name = "panelExStep6TestPrints";
            this.panelExStep6TestPrints.Size = new System.Drawing.Size(50, 50);
            this.panelExStep6TestPrints.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExStep6TestPrints.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelExStep6TestPrints.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelExStep6TestPrints.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExStep6TestPrints.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExStep6TestPrints.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExStep6TestPrints.Style.GradientAngle = 90;
            this.panelExStep6TestPrints.TabIndex = 1;
            // 
            // panelExStep7FinalCheck
            // 
            this.panelExStep7FinalCheck.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExStep7FinalCheck.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExStep7FinalCheck.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExStep7FinalCheck.Location = new System.Drawing.Point(13, 404);
            this.panelExStep7FinalCheck.Name = "panelExStep7FinalCheck";
            this.panelExStep7FinalCheck.Size = new System.Drawing.Size(50, 50);
            this.panelExStep7FinalCheck.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExStep7FinalCheck.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelExStep7FinalCheck.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelExStep7FinalCheck.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExStep7FinalCheck.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExStep7FinalCheck.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExStep7FinalCheck.Style.GradientAngle = 90;
            this.panelExStep7FinalCheck.TabIndex = 1;
            // 
            // labelXPrinterStatus
            // 
            this.labelXPrinterStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXPrinterStatus.Location = new System.Drawing.Point(433, 13);
            this.labelXPrinterStatus.Name = "labelXPrinterStatus";
            this.labelXPrinterStatus.Size = new System.Drawing.Size(356, 710);
            this.labelXPrinterStatus.TabIndex = 2;
            this.labelXPrinterStatus.Text = "Printer Status";
            this.labelXPrinterStatus.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // buttonXStep1
            // 
            this.buttonXStep1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXStep1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXStep1.Location = new System.Drawing.Point(94, 13);
            this.buttonXStep1.Name = "buttonXStep1";
            this.buttonXStep1.Size = new System.Drawing.Size(304, 50);
            this.buttonXStep1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXStep1.TabIndex = 3;
            this.buttonXStep1.Text = "<b>Step 1</b> Program Firmware";
            this.buttonXStep1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonXStep1.Click += new System.EventHandler(this.buttonXStep1_Click);
            // 
            // buttonXStep2
            // 
            this.buttonXStep2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXStep2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXStep2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXStep2.Location = new System.Drawing.Point(94, 69);
            this.buttonXStep2.Name = "buttonXStep2";
            this.buttonXStep2.Size = new System.Drawing.Size(304, 50);
            this.buttonXStep2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXStep2.TabIndex = 4;
            this.buttonXStep2.Text = "<b>Step 2</b> Set OEM Mode";
            this.buttonXStep2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonXStep2.Click += new System.EventHandler(this.buttonXStep2_Click);
            // 
            // buttonXStep3
            // 
            this.buttonXStep3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXStep3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXStep3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXStep3.Location = new System.Drawing.Point(94, 125);
            this.buttonXStep3.Name = "buttonXStep3";
            this.buttonXStep3.Size = new System.Drawing.Size(304, 50);
            this.buttonXStep3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXStep3.TabIndex = 5;
            this.buttonXStep3.Text = "<b>Step 3</b> Ribbon Encoder Calibration";
            this.buttonXStep3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonXStep3.Click += new System.EventHandler(this.buttonXStep3_Click);
            // 
            // buttonXStep4
            // 
            this.buttonXStep4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXStep4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXStep4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXStep4.Location = new System.Drawing.Point(94, 181);
            this.buttonXStep4.Name = "buttonXStep4";
            this.buttonXStep4.Size = new System.Drawing.Size(304, 50);
            this.buttonXStep4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXStep4.TabIndex = 6;
            this.buttonXStep4.Text = "<b>Step 4</b> Ribbon Sensor Calibration\r\n";
            this.buttonXStep4.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonXStep4.Click += new System.EventHandler(this.buttonXCalRibbonIn_Click);
            // 
            // buttonXStep5
            // 
            this.buttonXStep5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXStep5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXStep5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXStep5.Location = new System.Drawing.Point(94, 237);
            this.buttonXStep5.Name = "buttonXStep5";
            this.buttonXStep5.Size = new System.Drawing.Size(304, 50);
            this.buttonXStep5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXStep5.TabIndex = 7;
            this.buttonXStep5.Text = "<b>Step 5</b> Setup Print Head";
            this.buttonXStep5.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonXStep5.Click += new System.EventHandler(this.buttonXStep5_Click);
            // 
            // buttonXStep6
            // 
            this.buttonXStep6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXStep6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXStep6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXStep6.Location = new System.Drawing.Point(94, 293);
            this.buttonXStep6.Name = "buttonXStep6";
            this.buttonXStep6.Size = new System.Drawing.Size(304, 50);
            this.buttonXStep6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXStep6.TabIndex = 8;
            this.buttonXStep6.Text = "<b>Step 6</b> Test Prints";
            this.buttonXStep6.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonXStep6.Click += new System.EventHandler(this.buttonXTestPrints_Click);
            // 
            // buttonXFinalCheck
            // 
            this.buttonXFinalCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXFinalCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXFinalCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXFinalCheck.Location = new System.Drawing.Point(94, 404);
            this.buttonXFinalCheck.Name = "buttonXFinalCheck";
            this.buttonXFinalCheck.Size = new System.Drawing.Size(304, 50);
            this.buttonXFinalCheck.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXFinalCheck.TabIndex = 9;
            this.buttonXFinalCheck.Text = "Final Check";
            this.buttonXFinalCheck.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonXFinalCheck.Click += new System.EventHandler(this.buttonXFinalCheck_Click);
            // 
            // buttonXRefresh
            // 
            this.buttonXRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXRefresh.Location = new System.Drawing.Point(142, 518);
            this.buttonXRefresh.Name = "buttonXRefresh";
            this.buttonXRefresh.Size = new System.Drawing.Size(127, 50);
            this.buttonXRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRefresh.TabIndex = 10;
            this.buttonXRefresh.Text = "Refresh";
            this.buttonXRefresh.Click += new System.EventHandler(this.buttonXRefresh_Click);
            // 
            // buttonXNewUnit
            // 
            this.buttonXNewUnit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXNewUnit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXNewUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXNewUnit.Location = new System.Drawing.Point(286, 518);
            this.buttonXNewUnit.Name = "buttonXNewUnit";
            this.buttonXNewUnit.Size = new System.Drawing.Size(112, 50);
            this.buttonXNewUnit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXNewUnit.TabIndex = 11;
            this.buttonXNewUnit.Text = "New Unit";
            this.buttonXNewUnit.Click += new System.EventHandler(this.buttonXNewUnit_Click);
            // 
            // textBoxXTech
            // 
            this.textBoxXTech.Border.Class = "TextBoxBorder";
            this.textBoxXTech.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXTech.Location = new System.Drawing.Point(12, 600);
            this.textBoxXTech.Name = "textBoxXTech";
            this.textBoxXTech.PreventEnterBeep = true;
            this.textBoxXTech.Size = new System.Drawing.Size(167, 20);
            this.textBoxXTech.TabIndex = 12;
            this.textBoxXTech.WatermarkText = "Tech";
            // 
            // textBoxXSerialNum
            // 
            this.textBoxXSerialNum.Border.Class = "TextBoxBorder";
            this.textBoxXSerialNum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXSerialNum.Location = new System.Drawing.Point(13, 574);
            this.textBoxXSerialNum.MaxLength = 13;
            this.textBoxXSerialNum.Name = "textBoxXSerialNum";
            this.textBoxXSerialNum.PreventEnterBeep = true;
            this.textBoxXSerialNum.Size = new System.Drawing.Size(167, 20);
            this.textBoxXSerialNum.TabIndex = 13;
            this.textBoxXSerialNum.WatermarkText = "Serial Number";
            // 
            // textBoxXComments
            // 
            this.textBoxXComments.Border.Class = "TextBoxBorder";
            this.textBoxXComments.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXComments.Location = new System.Drawing.Point(12, 626);
            this.textBoxXComments.Multiline = true;
            this.textBoxXComments.Name = "textBoxXComments";
            this.textBoxXComments.PreventEnterBeep = true;
            this.textBoxXComments.Size = new System.Drawing.Size(168, 88);
            this.textBoxXComments.TabIndex = 14;
            this.textBoxXComments.WatermarkText = "Comments";
            // 
            // buttonXSubmit
            // 
            this.buttonXSubmit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSubmit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSubmit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXSubmit.Location = new System.Drawing.Point(13, 518);
            this.buttonXSubmit.Name = "buttonXSubmit";
            this.buttonXSubmit.Size = new System.Drawing.Size(112, 52);
            this.buttonXSubmit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSubmit.TabIndex = 15;
            this.buttonXSubmit.Text = "Submit";
            this.buttonXSubmit.Click += new System.EventHandler(this.buttonXSubmit_Click);
            // 
            // backgroundWorkerRunLoop
            // 
            this.backgroundWorkerRunLoop.WorkerReportsProgress = true;
            this.backgroundWorkerRunLoop.WorkerSupportsCancellation = true;
            this.backgroundWorkerRunLoop.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerRunLoop_DoWork);
            this.backgroundWorkerRunLoop.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerRunLoop_ProgressChanged);
            // 
            // backgroundWorkerRunLoop2
            // 
            this.backgroundWorkerRunLoop2.WorkerReportsProgress = true;
            this.backgroundWorkerRunLoop2.WorkerSupportsCancellation = true;
            this.backgroundWorkerRunLoop2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerRunLoop2_DoWork);
            this.backgroundWorkerRunLoop2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerRunLoop2_ProgressChanged);
            // 
            // buttonXSetupAutoloader
            // 
            this.buttonXSetupAutoloader.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSetupAutoloader.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSetupAutoloader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXSetupAutoloader.Location = new System.Drawing.Point(94, 348);
            this.buttonXSetupAutoloader.Name = "buttonXSetupAutoloader";
            this.buttonXSetupAutoloader.Size = new System.Drawing.Size(304, 50);
            this.buttonXSetupAutoloader.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSetupAutoloader.TabIndex = 17;
            this.buttonXSetupAutoloader.Text = "<b>Step 7</b> Setup Autoloader";
            this.buttonXSetupAutoloader.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonXSetupAutoloader.Click += new System.EventHandler(this.buttonXSetupAutoloader_Click);
            // 
            // panelExSetupAutoloader
            // 
            this.panelExSetupAutoloader.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExSetupAutoloader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExSetupAutoloader.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExSetupAutoloader.Location = new System.Drawing.Point(13, 348);
            this.panelExSetupAutoloader.Name = "panelExSetupAutoloader";
            this.panelExSetupAutoloader.Size = new System.Drawing.Size(50, 50);
            this.panelExSetupAutoloader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExSetupAutoloader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelExSetupAutoloader.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelExSetupAutoloader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExSetupAutoloader.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExSetupAutoloader.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExSetupAutoloader.Style.GradientAngle = 90;
            this.panelExSetupAutoloader.TabIndex = 16;
            // 
            // textBoxXCommentsAutoloader
            // 
            this.textBoxXCommentsAutoloader.Border.Class = "TextBoxBorder";
            this.textBoxXCommentsAutoloader.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXCommentsAutoloader.Location = new System.Drawing.Point(230, 626);
            this.textBoxXCommentsAutoloader.Multiline = true;
            this.textBoxXCommentsAutoloader.Name = "textBoxXCommentsAutoloader";
            this.textBoxXCommentsAutoloader.PreventEnterBeep = true;
            this.textBoxXCommentsAutoloader.Size = new System.Drawing.Size(168, 88);
            this.textBoxXCommentsAutoloader.TabIndex = 20;
            this.textBoxXCommentsAutoloader.WatermarkText = "Comments Autoloader";
            // 
            // textBoxXSerialNumberAutoloader
            // 
            this.textBoxXSerialNumberAutoloader.Border.Class = "TextBoxBorder";
            this.textBoxXSerialNumberAutoloader.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXSerialNumberAutoloader.Location = new System.Drawing.Point(231, 574);
            this.textBoxXSerialNumberAutoloader.MaxLength = 13;
            this.textBoxXSerialNumberAutoloader.Name = "textBoxXSerialNumberAutoloader";
            this.textBoxXSerialNumberAutoloader.PreventEnterBeep = true;
            this.textBoxXSerialNumberAutoloader.Size = new System.Drawing.Size(167, 20);
            this.textBoxXSerialNumberAutoloader.TabIndex = 19;
            this.textBoxXSerialNumberAutoloader.WatermarkText = "Serial Number Autoloader";
            // 
            // textBoxXTechAutoloader
            // 
            this.textBoxXTechAutoloader.Border.Class = "TextBoxBorder";
            this.textBoxXTechAutoloader.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXTechAutoloader.Location = new System.Drawing.Point(230, 600);
            this.textBoxXTechAutoloader.Name = "textBoxXTechAutoloader";
            this.textBoxXTechAutoloader.PreventEnterBeep = true;
            this.textBoxXTechAutoloader.Size = new System.Drawing.Size(167, 20);
            this.textBoxXTechAutoloader.TabIndex = 18;
            this.textBoxXTechAutoloader.WatermarkText = "Tech";
            // 
            // buttonXFinalCheckAutoloader
            // 
            this.buttonXFinalCheckAutoloader.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXFinalCheckAutoloader.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXFinalCheckAutoloader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXFinalCheckAutoloader.Location = new System.Drawing.Point(94, 460);
            this.buttonXFinalCheckAutoloader.Name = "buttonXFinalCheckAutoloader";
            this.buttonXFinalCheckAutoloader.Size = new System.Drawing.Size(304, 50);
            this.buttonXFinalCheckAutoloader.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXFinalCheckAutoloader.TabIndex = 21;
            this.buttonXFinalCheckAutoloader.Text = "Final Check Autoloader";
            this.buttonXFinalCheckAutoloader.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonXFinalCheckAutoloader.Click += new System.EventHandler(this.buttonXFinalCheckAutoloader_Click);
            // 
            // panelExStep8FinalCheckAutoloader
            // 
            this.panelExStep8FinalCheckAutoloader.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExStep8FinalCheckAutoloader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExStep8FinalCheckAutoloader.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExStep8FinalCheckAutoloader.Location = new System.Drawing.Point(13, 460);
            this.panelExStep8FinalCheckAutoloader.Name = "panelExStep8FinalCheckAutoloader";
            this.panelExStep8FinalCheckAutoloader.Size = new System.Drawing.Size(50, 50);
            this.panelExStep8FinalCheckAutoloader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExStep8FinalCheckAutoloader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelExStep8FinalCheckAutoloader.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelExStep8FinalCheckAutoloader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExStep8FinalCheckAutoloader.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExStep8FinalCheckAutoloader.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExStep8FinalCheckAutoloader.Style.GradientAngle = 90;
            this.panelExStep8FinalCheckAutoloader.TabIndex = 22;
            // 
            // buttonXRefreshLoop
            // 
            this.buttonXRefreshLoop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXRefreshLoop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXRefreshLoop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXRefreshLoop.Location = new System.Drawing.Point(13, 728);
            this.buttonXRefreshLoop.Name = "buttonXRefreshLoop";
            this.buttonXRefreshLoop.Size = new System.Drawing.Size(88, 40);
            this.buttonXRefreshLoop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRefreshLoop.TabIndex = 23;
            this.buttonXRefreshLoop.Text = "Loop 1 Start";
            this.buttonXRefreshLoop.Click += new System.EventHandler(this.buttonXRefreshLoop_Click);
            // 
            // buttonXRefreshLoopEnd
            // 
            this.buttonXRefreshLoopEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXRefreshLoopEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXRefreshLoopEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXRefreshLoopEnd.Location = new System.Drawing.Point(112, 728);
            this.buttonXRefreshLoopEnd.Name = "buttonXRefreshLoopEnd";
            this.buttonXRefreshLoopEnd.Size = new System.Drawing.Size(88, 40);
            this.buttonXRefreshLoopEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRefreshLoopEnd.TabIndex = 24;
            this.buttonXRefreshLoopEnd.Text = "Loop 1 Stop";
            this.buttonXRefreshLoopEnd.Click += new System.EventHandler(this.buttonXRefreshLoopEnd_Click);
            // 
            // buttonXRefreshLoop2Start
            // 
            this.buttonXRefreshLoop2Start.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXRefreshLoop2Start.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXRefreshLoop2Start.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXRefreshLoop2Start.Location = new System.Drawing.Point(211, 728);
            this.buttonXRefreshLoop2Start.Name = "buttonXRefreshLoop2Start";
            this.buttonXRefreshLoop2Start.Size = new System.Drawing.Size(88, 40);
            this.buttonXRefreshLoop2Start.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRefreshLoop2Start.TabIndex = 25;
            this.buttonXRefreshLoop2Start.Text = "Loop 2 Start";
            this.buttonXRefreshLoop2Start.Click += new System.EventHandler(this.buttonXRefreshLoop2Start_Click);
            // 
            // buttonXRefreshLoop2End
            // 
            this.buttonXRefreshLoop2End.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXRefreshLoop2End.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXRefreshLoop2End.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXRefreshLoop2End.Location = new System.Drawing.Point(310, 728);
            this.buttonXRefreshLoop2End.Name = "buttonXRefreshLoop2End";
            this.buttonXRefreshLoop2End.Size = new System.Drawing.Size(88, 40);
            this.buttonXRefreshLoop2End.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRefreshLoop2End.TabIndex = 26;
            this.buttonXRefreshLoop2End.Text = "Loop 2 Stop";
            this.buttonXRefreshLoop2End.Click += new System.EventHandler(this.buttonXRefreshLoop2End_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 780);
            this.Controls.Add(this.buttonXRefreshLoop2End);
            this.Controls.Add(this.buttonXRefreshLoop2Start);
            this.Controls.Add(this.buttonXRefreshLoopEnd);
            this.Controls.Add(this.buttonXRefreshLoop);
            this.Controls.Add(this.panelExStep8FinalCheckAutoloader);
            this.Controls.Add(this.buttonXFinalCheckAutoloader);
            this.Controls.Add(this.textBoxXCommentsAutoloader);
            this.Controls.Add(this.textBoxXSerialNumberAutoloader);
            this.Controls.Add(this.textBoxXTechAutoloader);
            this.Controls.Add(this.buttonXSetupAutoloader);
            this.Controls.Add(this.panelExSetupAutoloader);
            this.Controls.Add(this.buttonXSubmit);
            this.Controls.Add(this.textBoxXComments);
            this.Controls.Add(this.textBoxXSerialNum);
            this.Controls.Add(this.textBoxXTech);
            this.Controls.Add(this.buttonXNewUnit);
            this.Controls.Add(this.buttonXRefresh);
            this.Controls.Add(this.buttonXFinalCheck);
            this.Controls.Add(this.buttonXStep6);
            this.Controls.Add(this.buttonXStep5);
            this.Controls.Add(this.buttonXStep4);
            this.Controls.Add(this.buttonXStep3);
            this.Controls.Add(this.buttonXStep2);
            this.Controls.Add(this.buttonXStep1);
            this.Controls.Add(this.labelXPrinterStatus);
            this.Controls.Add(this.panelExStep7FinalCheck);
            this.Controls.Add(this.panelExStep6TestPrints);
            this.Controls.Add(this.panelExStep5SetupPrinthead);
            this.Controls.Add(this.panelExStep4RibbonSensorCal);
            this.Controls.Add(this.panelExStep3RibbonEncoderCal);
            this.Controls.Add(this.panelExStep2OEMMode);
            this.Controls.Add(this.panelExStep1FW);
            this.DoubleBuffered = true;
            this.Name = "Form1";
            this.Text = "Cassette Printer Production Tool";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelExStep1FW;
        private DevComponents.DotNetBar.PanelEx panelExStep2OEMMode;
        private DevComponents.DotNetBar.PanelEx panelExStep3RibbonEncoderCal;
        private DevComponents.DotNetBar.PanelEx panelExStep4RibbonSensorCal;
        private DevComponents.DotNetBar.PanelEx panelExStep5SetupPrinthead;
        private DevComponents.DotNetBar.PanelEx panelExStep6TestPrints;
        private DevComponents.DotNetBar.PanelEx panelExStep7FinalCheck;
        private DevComponents.DotNetBar.LabelX labelXPrinterStatus;
        private DevComponents.DotNetBar.ButtonX buttonXStep1;
        private DevComponents.DotNetBar.ButtonX buttonXStep2;
        private DevComponents.DotNetBar.ButtonX buttonXStep3;
        private DevComponents.DotNetBar.ButtonX buttonXStep4;
        private DevComponents.DotNetBar.ButtonX buttonXStep5;
        private DevComponents.DotNetBar.ButtonX buttonXStep6;
        private DevComponents.DotNetBar.ButtonX buttonXFinalCheck;
        private DevComponents.DotNetBar.ButtonX buttonXRefresh;
        private DevComponents.DotNetBar.ButtonX buttonXNewUnit;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXTech;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXSerialNum;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXComments;
        private DevComponents.DotNetBar.ButtonX buttonXSubmit;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRunLoop;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRunLoop2;
        private DevComponents.DotNetBar.ButtonX buttonXSetupAutoloader;
        private DevComponents.DotNetBar.PanelEx panelExSetupAutoloader;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXCommentsAutoloader;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXSerialNumberAutoloader;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXTechAutoloader;
        private DevComponents.DotNetBar.ButtonX buttonXFinalCheckAutoloader;
        private DevComponents.DotNetBar.PanelEx panelExStep8FinalCheckAutoloader;
        private DevComponents.DotNetBar.ButtonX buttonXRefreshLoop;
        private DevComponents.DotNetBar.ButtonX buttonXRefreshLoopEnd;
        private DevComponents.DotNetBar.ButtonX buttonXRefreshLoop2Start;
        private DevComponents.DotNetBar.ButtonX buttonXRefreshLoop2End;
    }
}
