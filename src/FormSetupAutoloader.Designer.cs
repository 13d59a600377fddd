namespace MedProdToolCassette
{
    partial class FormSetupAutoloader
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
            this.buttonXEmptyHopperCalibration = new DevComponents.DotNetBar.ButtonX();
            this.panelExEmptyHopper = new DevComponents.DotNetBar.PanelEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX11 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXSetFlipper = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.buttonXSetSwing = new DevComponents.DotNetBar.ButtonX();
            this.buttonX13 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.buttonXSetPrinter = new DevComponents.DotNetBar.ButtonX();
            this.buttonX12 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.buttonXSetHopper1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.buttonXSetHopper2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX15 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.buttonXSetHopper3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX16 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.buttonXSetHopper4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX17 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.integerInput1 = new DevComponents.Editors.IntegerInput();
            this.integerInput3 = new DevComponents.Editors.IntegerInput();
            this.integerInput2 = new DevComponents.Editors.IntegerInput();
            this.integerInput4 = new DevComponents.Editors.IntegerInput();
            this.integerInput5 = new DevComponents.Editors.IntegerInput();
            this.integerInput6 = new DevComponents.Editors.IntegerInput();
            this.integerInput7 = new DevComponents.Editors.IntegerInput();
            this.buttonXPick1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXDrop1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXDrop2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXPick2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXDrop3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXPick3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXDrop4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXPick4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXZeroValues = new DevComponents.DotNetBar.ButtonX();
            this.buttonXSetFactoryDefaults = new DevComponents.DotNetBar.ButtonX();
            this.panelExSetFactoryDefaults = new DevComponents.DotNetBar.PanelEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.buttonXRotateFlipper = new DevComponents.DotNetBar.ButtonX();
            this.buttonXBinOffsetCalibration = new DevComponents.DotNetBar.ButtonX();
            this.buttonXRobotStrings = new DevComponents.DotNetBar.ButtonX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.panelExBinOffsetCalibration = new DevComponents.DotNetBar.PanelEx();
            this.buttonXRefresh = new DevComponents.DotNetBar.ButtonX();
            this.buttonXDropHome = new DevComponents.DotNetBar.ButtonX();
            this.buttonXSolenoidTest = new DevComponents.DotNetBar.ButtonX();
            this.integerInput8 = new DevComponents.Editors.IntegerInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.buttonXSetFlipper95 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX18 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.integerInput9 = new DevComponents.Editors.IntegerInput();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.buttonXSetFlipper90 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX19 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXSolenoidOnTest = new DevComponents.DotNetBar.ButtonX();
            this.buttonXRotateFlipper2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXHover1High = new DevComponents.DotNetBar.ButtonX();
            this.buttonXHover2High = new DevComponents.DotNetBar.ButtonX();
            this.buttonXHover3High = new DevComponents.DotNetBar.ButtonX();
            this.buttonXHover4High = new DevComponents.DotNetBar.ButtonX();
            this.buttonXHover4Low = new DevComponents.DotNetBar.ButtonX();
            this.buttonXHover3Low = new DevComponents.DotNetBar.ButtonX();
            this.buttonXHover2Low = new DevComponents.DotNetBar.ButtonX();
            this.buttonXHover1Low = new DevComponents.DotNetBar.ButtonX();
            this.labelXSkew = new DevComponents.DotNetBar.LabelX();
            this.labelXHopper1Skew = new DevComponents.DotNetBar.LabelX();
            this.labelXHopper2Skew = new DevComponents.DotNetBar.LabelX();
            this.labelXHopper3Skew = new DevComponents.DotNetBar.LabelX();
            this.labelXHopper4Skew = new DevComponents.DotNetBar.LabelX();
            this.labelXHoverLabel = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput9)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonXEmptyHopperCalibration
            // 
            this.buttonXEmptyHopperCalibration.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXEmptyHopperCalibration.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXEmptyHopperCalibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXEmptyHopperCalibration.Location = new System.Drawing.Point(243, 436);
            this.buttonXEmptyHopperCalibration.Name = "buttonXEmptyHopperCalibration";
            this.buttonXEmptyHopperCalibration.Size = new System.Drawing.Size(243, 50);
            this.buttonXEmptyHopperCalibration.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXEmptyHopperCalibration.TabIndex = 5;
            this.buttonXEmptyHopperCalibration.Text = "Empty Hopper Calibration\r\n";
            this.buttonXEmptyHopperCalibration.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonXEmptyHopperCalibration.Click += new System.EventHandler(this.buttonXEmptyHopperCalibration_Click);
            // 
            // panelExEmptyHopper
            // 
            this.panelExEmptyHopper.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExEmptyHopper.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExEmptyHopper.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExEmptyHopper.Location = new System.Drawing.Point(162, 436);
            this.panelExEmptyHopper.Name = "panelExEmptyHopper";
            this.panelExEmptyHopper.Size = new System.Drawing.Size(50, 50);
            this.panelExEmptyHopper.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExEmptyHopper.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelExEmptyHopper.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelExEmptyHopper.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExEmptyHopper.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExEmptyHopper.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExEmptyHopper.Style.GradientAngle = 90;
            this.panelExEmptyHopper.TabIndex = 4;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX1.Location = new System.Drawing.Point(243, 72);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(77, 32);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 7;
            this.buttonX1.Text = "+";
            this.buttonX1.Click += new System.EventHandler(this.IncrementIntegerInput_Click);
            // 
            // buttonX11
            // 
            this.buttonX11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX11.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX11.Location = new System.Drawing.Point(439, 72);
            this.buttonX11.Name = "buttonX11";
            this.buttonX11.Size = new System.Drawing.Size(77, 32);
            this.buttonX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX11.TabIndex = 8;
            this.buttonX11.Text = "-";
            this.buttonX11.Click += new System.EventHandler(this.DecrementIntegerInput_Click);
            // 
            // buttonXSetFlipper
            // 
            this.buttonXSetFlipper.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSetFlipper.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSetFlipper.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXSetFlipper.Location = new System.Drawing.Point(542, 72);
            this.buttonXSetFlipper.Name = "buttonXSetFlipper";
            this.buttonXSetFlipper.Size = new System.Drawing.Size(137, 32);
            this.buttonXSetFlipper.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSetFlipper.TabIndex = 9;
            this.buttonXSetFlipper.Text = "Set and Move";
            this.buttonXSetFlipper.Click += new System.EventHandler(this.buttonXSetFlipper_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(16, 77);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(220, 23);
            this.labelX1.TabIndex = 10;
            this.labelX1.Text = "Flipper Home Offset";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(16, 659);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(220, 23);
            this.labelX3.TabIndex = 15;
            this.labelX3.Text = "Swing Home Offset";
            // 
            // buttonXSetSwing
            // 
            this.buttonXSetSwing.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSetSwing.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSetSwing.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXSetSwing.Location = new System.Drawing.Point(542, 636);
            this.buttonXSetSwing.Name = "buttonXSetSwing";
            this.buttonXSetSwing.Size = new System.Drawing.Size(137, 50);
            this.buttonXSetSwing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSetSwing.TabIndex = 14;
            this.buttonXSetSwing.Text = "Set and Move";
            this.buttonXSetSwing.Click += new System.EventHandler(this.buttonXSetSwing_Click);
            // 
            // buttonX13
            // 
            this.buttonX13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX13.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX13.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX13.Location = new System.Drawing.Point(439, 654);
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Size = new System.Drawing.Size(77, 32);
            this.buttonX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX13.TabIndex = 13;
            this.buttonX13.Text = "-";
            this.buttonX13.Click += new System.EventHandler(this.DecrementIntegerInput_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX3.Location = new System.Drawing.Point(243, 654);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(77, 32);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 12;
            this.buttonX3.Text = "+";
            this.buttonX3.Click += new System.EventHandler(this.IncrementIntegerInput_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(16, 502);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(220, 23);
            this.labelX2.TabIndex = 20;
            this.labelX2.Text = "Printer Swing Offset";
            // 
            // buttonXSetPrinter
            // 
            this.buttonXSetPrinter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSetPrinter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSetPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXSetPrinter.Location = new System.Drawing.Point(542, 497);
            this.buttonXSetPrinter.Name = "buttonXSetPrinter";
            this.buttonXSetPrinter.Size = new System.Drawing.Size(137, 32);
            this.buttonXSetPrinter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSetPrinter.TabIndex = 19;
            this.buttonXSetPrinter.Text = "Set and Move";
            this.buttonXSetPrinter.Click += new System.EventHandler(this.buttonXSetPrinter_Click);
            // 
            // buttonX12
            // 
            this.buttonX12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX12.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX12.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX12.Location = new System.Drawing.Point(439, 497);
            this.buttonX12.Name = "buttonX12";
            this.buttonX12.Size = new System.Drawing.Size(77, 32);
            this.buttonX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX12.TabIndex = 18;
            this.buttonX12.Text = "-";
            this.buttonX12.Click += new System.EventHandler(this.DecrementIntegerInput_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX2.Location = new System.Drawing.Point(243, 497);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(77, 32);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 17;
            this.buttonX2.Text = "+";
            this.buttonX2.Click += new System.EventHandler(this.IncrementIntegerInput_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX4.Location = new System.Drawing.Point(12, 197);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(176, 23);
            this.labelX4.TabIndex = 25;
            this.labelX4.Text = "Hopper 1 Offset";
            // 
            // buttonXSetHopper1
            // 
            this.buttonXSetHopper1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSetHopper1.BackColor = System.Drawing.SystemColors.Control;
            this.buttonXSetHopper1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSetHopper1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXSetHopper1.Location = new System.Drawing.Point(552, 192);
            this.buttonXSetHopper1.Name = "buttonXSetHopper1";
            this.buttonXSetHopper1.Size = new System.Drawing.Size(127, 32);
            this.buttonXSetHopper1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSetHopper1.TabIndex = 24;
            this.buttonXSetHopper1.Text = "Set and Move";
            this.buttonXSetHopper1.Click += new System.EventHandler(this.buttonXSetHopper1_Click);
            // 
            // buttonX14
            // 
            this.buttonX14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX14.BackColor = System.Drawing.SystemColors.Control;
            this.buttonX14.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX14.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX14.Location = new System.Drawing.Point(363, 192);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new System.Drawing.Size(58, 32);
            this.buttonX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX14.TabIndex = 23;
            this.buttonX14.Text = "-";
            this.buttonX14.Click += new System.EventHandler(this.DecrementIntegerInput_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.BackColor = System.Drawing.SystemColors.Control;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX4.Location = new System.Drawing.Point(205, 192);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(64, 32);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 22;
            this.buttonX4.Text = "+";
            this.buttonX4.Click += new System.EventHandler(this.IncrementIntegerInput_Click);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(12, 244);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(176, 23);
            this.labelX5.TabIndex = 30;
            this.labelX5.Text = "Hopper 2 Offset";
            // 
            // buttonXSetHopper2
            // 
            this.buttonXSetHopper2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSetHopper2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSetHopper2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXSetHopper2.Location = new System.Drawing.Point(552, 239);
            this.buttonXSetHopper2.Name = "buttonXSetHopper2";
            this.buttonXSetHopper2.Size = new System.Drawing.Size(127, 32);
            this.buttonXSetHopper2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSetHopper2.TabIndex = 29;
            this.buttonXSetHopper2.Text = "Set and Move";
            this.buttonXSetHopper2.Click += new System.EventHandler(this.buttonXSetHopper2_Click);
            // 
            // buttonX15
            // 
            this.buttonX15.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX15.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX15.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX15.Location = new System.Drawing.Point(363, 239);
            this.buttonX15.Name = "buttonX15";
            this.buttonX15.Size = new System.Drawing.Size(58, 32);
            this.buttonX15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX15.TabIndex = 28;
            this.buttonX15.Text = "-";
            this.buttonX15.Click += new System.EventHandler(this.DecrementIntegerInput_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX5.Location = new System.Drawing.Point(205, 239);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(64, 32);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 27;
            this.buttonX5.Text = "+";
            this.buttonX5.Click += new System.EventHandler(this.IncrementIntegerInput_Click);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX6.Location = new System.Drawing.Point(12, 291);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(176, 23);
            this.labelX6.TabIndex = 35;
            this.labelX6.Text = "Hopper 3 Offset";
            // 
            // buttonXSetHopper3
            // 
            this.buttonXSetHopper3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSetHopper3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSetHopper3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXSetHopper3.Location = new System.Drawing.Point(552, 286);
            this.buttonXSetHopper3.Name = "buttonXSetHopper3";
            this.buttonXSetHopper3.Size = new System.Drawing.Size(127, 32);
            this.buttonXSetHopper3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSetHopper3.TabIndex = 34;
            this.buttonXSetHopper3.Text = "Set and Move";
            this.buttonXSetHopper3.Click += new System.EventHandler(this.buttonXSetHopper3_Click);
            // 
            // buttonX16
            // 
            this.buttonX16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX16.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX16.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX16.Location = new System.Drawing.Point(363, 286);
            this.buttonX16.Name = "buttonX16";
            this.buttonX16.Size = new System.Drawing.Size(58, 32);
            this.buttonX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX16.TabIndex = 33;
            this.buttonX16.Text = "-";
            this.buttonX16.Click += new System.EventHandler(this.DecrementIntegerInput_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX6.Location = new System.Drawing.Point(205, 286);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(64, 32);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 32;
            this.buttonX6.Text = "+";
            this.buttonX6.Click += new System.EventHandler(this.IncrementIntegerInput_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX7.Location = new System.Drawing.Point(12, 336);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(176, 23);
            this.labelX7.TabIndex = 40;
            this.labelX7.Text = "Hopper 4 Offset";
            // 
            // buttonXSetHopper4
            // 
            this.buttonXSetHopper4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSetHopper4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSetHopper4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXSetHopper4.Location = new System.Drawing.Point(552, 331);
            this.buttonXSetHopper4.Name = "buttonXSetHopper4";
            this.buttonXSetHopper4.Size = new System.Drawing.Size(127, 32);
            this.buttonXSetHopper4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSetHopper4.TabIndex = 39;
            this.buttonXSetHopper4.Text = "Set and Move";
            this.buttonXSetHopper4.Click += new System.EventHandler(this.buttonXSetHopper4_Click);
            // 
            // buttonX17
            // 
            this.buttonX17.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX17.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX17.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX17.Location = new System.Drawing.Point(363, 331);
            this.buttonX17.Name = "buttonX17";
            this.buttonX17.Size = new System.Drawing.Size(58, 32);
            this.buttonX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX17.TabIndex = 38;
            this.buttonX17.Text = "-";
            this.buttonX17.Click += new System.EventHandler(this.DecrementIntegerInput_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX7.Location = new System.Drawing.Point(205, 331);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(64, 32);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 37;
            this.buttonX7.Text = "+";
            this.buttonX7.Click += new System.EventHandler(this.IncrementIntegerInput_Click);
            // 
            // integerInput1
            // 
            this.integerInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput1.Location = new System.Drawing.Point(342, 75);
            this.integerInput1.MaxValue = 63;
            this.integerInput1.MinValue = -63;
            this.integerInput1.Name = "integerInput1";
            this.integerInput1.Size = new System.Drawing.Size(80, 29);
            this.integerInput1.TabIndex = 41;
            // 
            // integerInput3
            // 
            this.integerInput3.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput3.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput3.Location = new System.Drawing.Point(342, 657);
            this.integerInput3.MaxValue = 63;
            this.integerInput3.MinValue = -63;
            this.integerInput3.Name = "integerInput3";
            this.integerInput3.Size = new System.Drawing.Size(80, 29);
            this.integerInput3.TabIndex = 42;
            // 
            // integerInput2
            // 
            this.integerInput2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput2.Location = new System.Drawing.Point(342, 500);
            this.integerInput2.MaxValue = 63;
            this.integerInput2.MinValue = -63;
            this.integerInput2.Name = "integerInput2";
            this.integerInput2.Size = new System.Drawing.Size(80, 29);
            this.integerInput2.TabIndex = 43;
            // 
            // integerInput4
            // 
            this.integerInput4.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput4.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput4.Location = new System.Drawing.Point(283, 195);
            this.integerInput4.MaxValue = 63;
            this.integerInput4.MinValue = -63;
            this.integerInput4.Name = "integerInput4";
            this.integerInput4.Size = new System.Drawing.Size(62, 29);
            this.integerInput4.TabIndex = 44;
            // 
            // integerInput5
            // 
            this.integerInput5.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput5.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput5.Location = new System.Drawing.Point(283, 242);
            this.integerInput5.MaxValue = 63;
            this.integerInput5.MinValue = -63;
            this.integerInput5.Name = "integerInput5";
            this.integerInput5.Size = new System.Drawing.Size(62, 29);
            this.integerInput5.TabIndex = 45;
            // 
            // integerInput6
            // 
            this.integerInput6.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput6.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput6.Location = new System.Drawing.Point(283, 289);
            this.integerInput6.MaxValue = 63;
            this.integerInput6.MinValue = -63;
            this.integerInput6.Name = "integerInput6";
            this.integerInput6.Size = new System.Drawing.Size(62, 29);
            this.integerInput6.TabIndex = 46;
            // 
            // integerInput7
            // 
            this.integerInput7.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput7.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput7.Location = new System.Drawing.Point(283, 334);
            this.integerInput7.MaxValue = 63;
            this.integerInput7.MinValue = -63;
            this.integerInput7.Name = "integerInput7";
            this.integerInput7.Size = new System.Drawing.Size(62, 29);
            this.integerInput7.TabIndex = 47;
            // 
            // buttonXPick1
            // 
            this.buttonXPick1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXPick1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXPick1.Location = new System.Drawing.Point(698, 192);
            this.buttonXPick1.Name = "buttonXPick1";
            this.buttonXPick1.Size = new System.Drawing.Size(75, 32);
            this.buttonXPick1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXPick1.TabIndex = 48;
            this.buttonXPick1.Text = "Pick";
            this.buttonXPick1.Click += new System.EventHandler(this.buttonXPick1_Click);
            // 
            // buttonXDrop1
            // 
            this.buttonXDrop1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXDrop1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXDrop1.Location = new System.Drawing.Point(790, 192);
            this.buttonXDrop1.Name = "buttonXDrop1";
            this.buttonXDrop1.Size = new System.Drawing.Size(75, 32);
            this.buttonXDrop1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXDrop1.TabIndex = 49;
            this.buttonXDrop1.Text = "Drop";
            this.buttonXDrop1.Click += new System.EventHandler(this.buttonXDrop1_Click);
            // 
            // buttonXDrop2
            // 
            this.buttonXDrop2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXDrop2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXDrop2.Location = new System.Drawing.Point(790, 239);
            this.buttonXDrop2.Name = "buttonXDrop2";
            this.buttonXDrop2.Size = new System.Drawing.Size(75, 32);
            this.buttonXDrop2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXDrop2.TabIndex = 52;
            this.buttonXDrop2.Text = "Drop";
            this.buttonXDrop2.Click += new System.EventHandler(this.buttonXDrop2_Click);
            // 
            // buttonXPick2
            // 
            this.buttonXPick2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXPick2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXPick2.Location = new System.Drawing.Point(698, 239);
            this.buttonXPick2.Name = "buttonXPick2";
            this.buttonXPick2.Size = new System.Drawing.Size(75, 32);
            this.buttonXPick2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXPick2.TabIndex = 51;
            this.buttonXPick2.Text = "Pick";
            this.buttonXPick2.Click += new System.EventHandler(this.buttonXPick2_Click);
            // 
            // buttonXDrop3
            // 
            this.buttonXDrop3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXDrop3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXDrop3.Location = new System.Drawing.Point(790, 286);
            this.buttonXDrop3.Name = "buttonXDrop3";
            this.buttonXDrop3.Size = new System.Drawing.Size(75, 32);
            this.buttonXDrop3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXDrop3.TabIndex = 54;
            this.buttonXDrop3.Text = "Drop";
            this.buttonXDrop3.Click += new System.EventHandler(this.buttonXDrop3_Click);
            // 
            // buttonXPick3
            // 
            this.buttonXPick3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXPick3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXPick3.Location = new System.Drawing.Point(698, 286);
            this.buttonXPick3.Name = "buttonXPick3";
            this.buttonXPick3.Size = new System.Drawing.Size(75, 32);
            this.buttonXPick3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXPick3.TabIndex = 53;
            this.buttonXPick3.Text = "Pick";
            this.buttonXPick3.Click += new System.EventHandler(this.buttonXPick3_Click);
            // 
            // buttonXDrop4
            // 
            this.buttonXDrop4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXDrop4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXDrop4.Location = new System.Drawing.Point(790, 331);
            this.buttonXDrop4.Name = "buttonXDrop4";
            this.buttonXDrop4.Size = new System.Drawing.Size(75, 32);
            this.buttonXDrop4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXDrop4.TabIndex = 56;
            this.buttonXDrop4.Text = "Drop";
            this.buttonXDrop4.Click += new System.EventHandler(this.buttonXDrop4_Click);
            // 
            // buttonXPick4
            // 
            this.buttonXPick4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXPick4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXPick4.Location = new System.Drawing.Point(698, 331);
            this.buttonXPick4.Name = "buttonXPick4";
            this.buttonXPick4.Size = new System.Drawing.Size(75, 32);
            this.buttonXPick4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXPick4.TabIndex = 55;
            this.buttonXPick4.Text = "Pick";
            this.buttonXPick4.Click += new System.EventHandler(this.buttonXPick4_Click);
            // 
            // buttonXZeroValues
            // 
            this.buttonXZeroValues.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXZeroValues.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXZeroValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXZeroValues.Location = new System.Drawing.Point(439, 13);
            this.buttonXZeroValues.Name = "buttonXZeroValues";
            this.buttonXZeroValues.Size = new System.Drawing.Size(137, 50);
            this.buttonXZeroValues.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXZeroValues.TabIndex = 57;
            this.buttonXZeroValues.Text = "ZeroValues";
            this.buttonXZeroValues.Visible = false;
            this.buttonXZeroValues.Click += new System.EventHandler(this.buttonXZeroValues_Click);
            // 
            // buttonXSetFactoryDefaults
            // 
            this.buttonXSetFactoryDefaults.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSetFactoryDefaults.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSetFactoryDefaults.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXSetFactoryDefaults.Location = new System.Drawing.Point(243, 582);
            this.buttonXSetFactoryDefaults.Name = "buttonXSetFactoryDefaults";
            this.buttonXSetFactoryDefaults.Size = new System.Drawing.Size(243, 50);
            this.buttonXSetFactoryDefaults.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSetFactoryDefaults.TabIndex = 58;
            this.buttonXSetFactoryDefaults.Text = "Set Factory Defaults\r\n";
            this.buttonXSetFactoryDefaults.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonXSetFactoryDefaults.Click += new System.EventHandler(this.buttonXSetFactoryDefaults_Click);
            // 
            // panelExSetFactoryDefaults
            // 
            this.panelExSetFactoryDefaults.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExSetFactoryDefaults.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExSetFactoryDefaults.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExSetFactoryDefaults.Location = new System.Drawing.Point(162, 582);
            this.panelExSetFactoryDefaults.Name = "panelExSetFactoryDefaults";
            this.panelExSetFactoryDefaults.Size = new System.Drawing.Size(50, 50);
            this.panelExSetFactoryDefaults.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExSetFactoryDefaults.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelExSetFactoryDefaults.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelExSetFactoryDefaults.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExSetFactoryDefaults.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExSetFactoryDefaults.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExSetFactoryDefaults.Style.GradientAngle = 90;
            this.panelExSetFactoryDefaults.TabIndex = 59;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX8.Location = new System.Drawing.Point(19, 13);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(161, 50);
            this.labelX8.TabIndex = 60;
            this.labelX8.Text = "Step 1:";
            // 
            // buttonXRotateFlipper
            // 
            this.buttonXRotateFlipper.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXRotateFlipper.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXRotateFlipper.Location = new System.Drawing.Point(698, 72);
            this.buttonXRotateFlipper.Name = "buttonXRotateFlipper";
            this.buttonXRotateFlipper.Size = new System.Drawing.Size(75, 76);
            this.buttonXRotateFlipper.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRotateFlipper.TabIndex = 61;
            this.buttonXRotateFlipper.Text = "Rotate Flipper";
            this.buttonXRotateFlipper.Click += new System.EventHandler(this.buttonXRotateFlipper_Click);
            // 
            // buttonXBinOffsetCalibration
            // 
            this.buttonXBinOffsetCalibration.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXBinOffsetCalibration.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXBinOffsetCalibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXBinOffsetCalibration.Location = new System.Drawing.Point(243, 374);
            this.buttonXBinOffsetCalibration.Name = "buttonXBinOffsetCalibration";
            this.buttonXBinOffsetCalibration.Size = new System.Drawing.Size(243, 50);
            this.buttonXBinOffsetCalibration.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXBinOffsetCalibration.TabIndex = 62;
            this.buttonXBinOffsetCalibration.Text = "Bin Offset Calibration";
            this.buttonXBinOffsetCalibration.Click += new System.EventHandler(this.buttonXBinOffsetCalibration_Click);
            // 
            // buttonXRobotStrings
            // 
            this.buttonXRobotStrings.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXRobotStrings.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXRobotStrings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXRobotStrings.Location = new System.Drawing.Point(790, 622);
            this.buttonXRobotStrings.Name = "buttonXRobotStrings";
            this.buttonXRobotStrings.Size = new System.Drawing.Size(137, 31);
            this.buttonXRobotStrings.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRobotStrings.TabIndex = 63;
            this.buttonXRobotStrings.Text = "SendRobotStrings";
            this.buttonXRobotStrings.Click += new System.EventHandler(this.buttonXRobotStrings_Click);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX9.Location = new System.Drawing.Point(12, 144);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(161, 50);
            this.labelX9.TabIndex = 64;
            this.labelX9.Text = "Step 2:";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX10.Location = new System.Drawing.Point(19, 436);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(110, 50);
            this.labelX10.TabIndex = 65;
            this.labelX10.Text = "Step 3:";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX11.Location = new System.Drawing.Point(19, 582);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(110, 50);
            this.labelX11.TabIndex = 66;
            this.labelX11.Text = "Step 4:";
            // 
            // panelExBinOffsetCalibration
            // 
            this.panelExBinOffsetCalibration.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBinOffsetCalibration.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBinOffsetCalibration.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBinOffsetCalibration.Location = new System.Drawing.Point(162, 374);
            this.panelExBinOffsetCalibration.Name = "panelExBinOffsetCalibration";
            this.panelExBinOffsetCalibration.Size = new System.Drawing.Size(50, 50);
            this.panelExBinOffsetCalibration.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBinOffsetCalibration.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelExBinOffsetCalibration.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelExBinOffsetCalibration.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBinOffsetCalibration.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBinOffsetCalibration.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBinOffsetCalibration.Style.GradientAngle = 90;
            this.panelExBinOffsetCalibration.TabIndex = 67;
            // 
            // buttonXRefresh
            // 
            this.buttonXRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXRefresh.Location = new System.Drawing.Point(790, 582);
            this.buttonXRefresh.Name = "buttonXRefresh";
            this.buttonXRefresh.Size = new System.Drawing.Size(137, 32);
            this.buttonXRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRefresh.TabIndex = 68;
            this.buttonXRefresh.Text = "Refresh Values";
            this.buttonXRefresh.Click += new System.EventHandler(this.buttonXRefresh_Click);
            // 
            // buttonXDropHome
            // 
            this.buttonXDropHome.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXDropHome.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXDropHome.Location = new System.Drawing.Point(790, 497);
            this.buttonXDropHome.Name = "buttonXDropHome";
            this.buttonXDropHome.Size = new System.Drawing.Size(75, 32);
            this.buttonXDropHome.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXDropHome.TabIndex = 69;
            this.buttonXDropHome.Text = "Drop";
            this.buttonXDropHome.Click += new System.EventHandler(this.buttonXDropHome_Click);
            // 
            // buttonXSolenoidTest
            // 
            this.buttonXSolenoidTest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSolenoidTest.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSolenoidTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXSolenoidTest.Location = new System.Drawing.Point(790, 661);
            this.buttonXSolenoidTest.Name = "buttonXSolenoidTest";
            this.buttonXSolenoidTest.Size = new System.Drawing.Size(137, 31);
            this.buttonXSolenoidTest.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSolenoidTest.TabIndex = 79;
            this.buttonXSolenoidTest.Text = "Bin 1 to 4 Test";
            this.buttonXSolenoidTest.Click += new System.EventHandler(this.buttonXSolenoidTest_Click);
            // 
            // integerInput8
            // 
            this.integerInput8.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput8.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput8.Location = new System.Drawing.Point(342, 113);
            this.integerInput8.MaxValue = 63;
            this.integerInput8.MinValue = -63;
            this.integerInput8.Name = "integerInput8";
            this.integerInput8.Size = new System.Drawing.Size(80, 29);
            this.integerInput8.TabIndex = 93;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX12.Location = new System.Drawing.Point(16, 115);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(220, 23);
            this.labelX12.TabIndex = 92;
            this.labelX12.Text = "Flipper 94° Offset";
            // 
            // buttonXSetFlipper95
            // 
            this.buttonXSetFlipper95.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSetFlipper95.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSetFlipper95.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXSetFlipper95.Location = new System.Drawing.Point(542, 110);
            this.buttonXSetFlipper95.Name = "buttonXSetFlipper95";
            this.buttonXSetFlipper95.Size = new System.Drawing.Size(137, 32);
            this.buttonXSetFlipper95.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSetFlipper95.TabIndex = 91;
            this.buttonXSetFlipper95.Text = "Set and Move";
            this.buttonXSetFlipper95.Click += new System.EventHandler(this.buttonXSetFlipper95_Click);
            // 
            // buttonX18
            // 
            this.buttonX18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX18.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX18.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX18.Location = new System.Drawing.Point(439, 113);
            this.buttonX18.Name = "buttonX18";
            this.buttonX18.Size = new System.Drawing.Size(77, 32);
            this.buttonX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX18.TabIndex = 90;
            this.buttonX18.Text = "-";
            this.buttonX18.Click += new System.EventHandler(this.DecrementIntegerInput_Click);
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX8.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX8.Location = new System.Drawing.Point(243, 113);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(77, 32);
            this.buttonX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX8.TabIndex = 89;
            this.buttonX8.Text = "+";
            this.buttonX8.Click += new System.EventHandler(this.IncrementIntegerInput_Click);
            // 
            // integerInput9
            // 
            this.integerInput9.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput9.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput9.Location = new System.Drawing.Point(342, 542);
            this.integerInput9.MaxValue = 63;
            this.integerInput9.MinValue = -63;
            this.integerInput9.Name = "integerInput9";
            this.integerInput9.Size = new System.Drawing.Size(80, 29);
            this.integerInput9.TabIndex = 99;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX13.Location = new System.Drawing.Point(16, 544);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(220, 23);
            this.labelX13.TabIndex = 98;
            this.labelX13.Text = "Flipper 90° Offset";
            // 
            // buttonXSetFlipper90
            // 
            this.buttonXSetFlipper90.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSetFlipper90.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSetFlipper90.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXSetFlipper90.Location = new System.Drawing.Point(542, 539);
            this.buttonXSetFlipper90.Name = "buttonXSetFlipper90";
            this.buttonXSetFlipper90.Size = new System.Drawing.Size(137, 32);
            this.buttonXSetFlipper90.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSetFlipper90.TabIndex = 97;
            this.buttonXSetFlipper90.Text = "Set and Move";
            this.buttonXSetFlipper90.Click += new System.EventHandler(this.buttonXSetFlipper90_Click);
            // 
            // buttonX19
            // 
            this.buttonX19.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX19.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX19.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX19.Location = new System.Drawing.Point(439, 539);
            this.buttonX19.Name = "buttonX19";
            this.buttonX19.Size = new System.Drawing.Size(77, 32);
            this.buttonX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX19.TabIndex = 96;
            this.buttonX19.Text = "-";
            this.buttonX19.Click += new System.EventHandler(this.DecrementIntegerInput_Click);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX9.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX9.Location = new System.Drawing.Point(243, 539);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(77, 32);
            this.buttonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX9.TabIndex = 95;
            this.buttonX9.Text = "+";
            this.buttonX9.Click += new System.EventHandler(this.IncrementIntegerInput_Click);
            // 
            // buttonXSolenoidOnTest
            // 
            this.buttonXSolenoidOnTest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSolenoidOnTest.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSolenoidOnTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXSolenoidOnTest.Location = new System.Drawing.Point(243, 13);
            this.buttonXSolenoidOnTest.Name = "buttonXSolenoidOnTest";
            this.buttonXSolenoidOnTest.Size = new System.Drawing.Size(111, 49);
            this.buttonXSolenoidOnTest.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSolenoidOnTest.TabIndex = 101;
            this.buttonXSolenoidOnTest.Text = "Solenoid On Test";
            this.buttonXSolenoidOnTest.Click += new System.EventHandler(this.buttonXSolenoidOnTest_Click);
            // 
            // buttonXRotateFlipper2
            // 
            this.buttonXRotateFlipper2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXRotateFlipper2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXRotateFlipper2.Location = new System.Drawing.Point(698, 539);
            this.buttonXRotateFlipper2.Name = "buttonXRotateFlipper2";
            this.buttonXRotateFlipper2.Size = new System.Drawing.Size(75, 32);
            this.buttonXRotateFlipper2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRotateFlipper2.TabIndex = 111;
            this.buttonXRotateFlipper2.Text = "Rotate Flipper";
            this.buttonXRotateFlipper2.Click += new System.EventHandler(this.buttonXRotateFlipper_Click);
            // 
            // buttonXHover1High
            // 
            this.buttonXHover1High.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXHover1High.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXHover1High.Location = new System.Drawing.Point(885, 192);
            this.buttonXHover1High.Name = "buttonXHover1High";
            this.buttonXHover1High.Size = new System.Drawing.Size(61, 31);
            this.buttonXHover1High.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXHover1High.TabIndex = 112;
            this.buttonXHover1High.Text = "High";
            this.buttonXHover1High.Click += new System.EventHandler(this.buttonXHover1High_Click);
            // 
            // buttonXHover2High
            // 
            this.buttonXHover2High.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXHover2High.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXHover2High.Location = new System.Drawing.Point(885, 239);
            this.buttonXHover2High.Name = "buttonXHover2High";
            this.buttonXHover2High.Size = new System.Drawing.Size(61, 32);
            this.buttonXHover2High.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXHover2High.TabIndex = 113;
            this.buttonXHover2High.Text = "High";
            this.buttonXHover2High.Click += new System.EventHandler(this.buttonXHover2High_Click);
            // 
            // buttonXHover3High
            // 
            this.buttonXHover3High.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXHover3High.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXHover3High.Location = new System.Drawing.Point(885, 286);
            this.buttonXHover3High.Name = "buttonXHover3High";
            this.buttonXHover3High.Size = new System.Drawing.Size(61, 31);
            this.buttonXHover3High.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXHover3High.TabIndex = 114;
            this.buttonXHover3High.Text = "High";
            this.buttonXHover3High.Click += new System.EventHandler(this.buttonXHover3High_Click);
            // 
            // buttonXHover4High
            // 
            this.buttonXHover4High.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXHover4High.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXHover4High.Location = new System.Drawing.Point(885, 332);
            this.buttonXHover4High.Name = "buttonXHover4High";
            this.buttonXHover4High.Size = new System.Drawing.Size(61, 31);
            this.buttonXHover4High.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXHover4High.TabIndex = 115;
            this.buttonXHover4High.Text = "High";
            this.buttonXHover4High.Click += new System.EventHandler(this.buttonXHover4High_Click);
            // 
            // buttonXHover4Low
            // 
            this.buttonXHover4Low.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXHover4Low.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXHover4Low.Location = new System.Drawing.Point(967, 332);
            this.buttonXHover4Low.Name = "buttonXHover4Low";
            this.buttonXHover4Low.Size = new System.Drawing.Size(61, 31);
            this.buttonXHover4Low.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXHover4Low.TabIndex = 119;
            this.buttonXHover4Low.Text = "Low";
            this.buttonXHover4Low.Click += new System.EventHandler(this.buttonXHover4Low_Click);
            // 
            // buttonXHover3Low
            // 
            this.buttonXHover3Low.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXHover3Low.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXHover3Low.Location = new System.Drawing.Point(967, 286);
            this.buttonXHover3Low.Name = "buttonXHover3Low";
            this.buttonXHover3Low.Size = new System.Drawing.Size(61, 31);
            this.buttonXHover3Low.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXHover3Low.TabIndex = 118;
            this.buttonXHover3Low.Text = "Low";
            this.buttonXHover3Low.Click += new System.EventHandler(this.buttonXHover3Low_Click);
            // 
            // buttonXHover2Low
            // 
            this.buttonXHover2Low.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXHover2Low.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXHover2Low.Location = new System.Drawing.Point(967, 239);
            this.buttonXHover2Low.Name = "buttonXHover2Low";
            this.buttonXHover2Low.Size = new System.Drawing.Size(61, 32);
            this.buttonXHover2Low.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXHover2Low.TabIndex = 117;
            this.buttonXHover2Low.Text = "Low";
            this.buttonXHover2Low.Click += new System.EventHandler(this.buttonXHover2Low_Click);
            // 
            // buttonXHover1Low
            // 
            this.buttonXHover1Low.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXHover1Low.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXHover1Low.Location = new System.Drawing.Point(967, 192);
            this.buttonXHover1Low.Name = "buttonXHover1Low";
            this.buttonXHover1Low.Size = new System.Drawing.Size(61, 31);
            this.buttonXHover1Low.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXHover1Low.TabIndex = 116;
            this.buttonXHover1Low.Text = "Low";
            this.buttonXHover1Low.Click += new System.EventHandler(this.buttonXHover1Low_Click);
            // 
            // labelXSkew
            // 
            this.labelXSkew.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXSkew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXSkew.Location = new System.Drawing.Point(439, 154);
            this.labelXSkew.Name = "labelXSkew";
            this.labelXSkew.Size = new System.Drawing.Size(102, 40);
            this.labelXSkew.TabIndex = 120;
            this.labelXSkew.Text = "Skew Values";
            // 
            // labelXHopper1Skew
            // 
            this.labelXHopper1Skew.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXHopper1Skew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXHopper1Skew.Location = new System.Drawing.Point(439, 192);
            this.labelXHopper1Skew.Name = "labelXHopper1Skew";
            this.labelXHopper1Skew.Size = new System.Drawing.Size(102, 32);
            this.labelXHopper1Skew.TabIndex = 121;
            this.labelXHopper1Skew.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelXHopper2Skew
            // 
            this.labelXHopper2Skew.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXHopper2Skew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXHopper2Skew.Location = new System.Drawing.Point(439, 239);
            this.labelXHopper2Skew.Name = "labelXHopper2Skew";
            this.labelXHopper2Skew.Size = new System.Drawing.Size(102, 32);
            this.labelXHopper2Skew.TabIndex = 122;
            this.labelXHopper2Skew.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelXHopper3Skew
            // 
            this.labelXHopper3Skew.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXHopper3Skew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXHopper3Skew.Location = new System.Drawing.Point(439, 286);
            this.labelXHopper3Skew.Name = "labelXHopper3Skew";
            this.labelXHopper3Skew.Size = new System.Drawing.Size(102, 32);
            this.labelXHopper3Skew.TabIndex = 123;
            this.labelXHopper3Skew.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelXHopper4Skew
            // 
            this.labelXHopper4Skew.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXHopper4Skew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXHopper4Skew.Location = new System.Drawing.Point(439, 331);
            this.labelXHopper4Skew.Name = "labelXHopper4Skew";
            this.labelXHopper4Skew.Size = new System.Drawing.Size(102, 32);
            this.labelXHopper4Skew.TabIndex = 124;
            this.labelXHopper4Skew.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelXHoverLabel
            // 
            this.labelXHoverLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXHoverLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXHoverLabel.Location = new System.Drawing.Point(885, 144);
            this.labelXHoverLabel.Name = "labelXHoverLabel";
            this.labelXHoverLabel.Size = new System.Drawing.Size(141, 38);
            this.labelXHoverLabel.TabIndex = 125;
            this.labelXHoverLabel.Text = "Hover in Hopper";
            this.labelXHoverLabel.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // FormSetupAutoloader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1038, 698);
            this.Controls.Add(this.labelXHoverLabel);
            this.Controls.Add(this.labelXHopper4Skew);
            this.Controls.Add(this.labelXHopper3Skew);
            this.Controls.Add(this.labelXHopper2Skew);
            this.Controls.Add(this.labelXHopper1Skew);
            this.Controls.Add(this.labelXSkew);
            this.Controls.Add(this.buttonXHover4Low);
            this.Controls.Add(this.buttonXHover3Low);
            this.Controls.Add(this.buttonXHover2Low);
            this.Controls.Add(this.buttonXHover1Low);
            this.Controls.Add(this.buttonXHover4High);
            this.Controls.Add(this.buttonXHover3High);
            this.Controls.Add(this.buttonXHover2High);
            this.Controls.Add(this.buttonXHover1High);
            this.Controls.Add(this.buttonXRotateFlipper2);
            this.Controls.Add(this.buttonXSolenoidOnTest);
            this.Controls.Add(this.integerInput9);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.buttonXSetFlipper90);
            this.Controls.Add(this.buttonX19);
            this.Controls.Add(this.buttonX9);
            this.Controls.Add(this.integerInput8);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.buttonXSetFlipper95);
            this.Controls.Add(this.buttonX18);
            this.Controls.Add(this.buttonX8);
            this.Controls.Add(this.buttonXSolenoidTest);
            this.Controls.Add(this.buttonXDropHome);
            this.Controls.Add(this.buttonXRefresh);
            this.Controls.Add(this.panelExBinOffsetCalibration);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.buttonXRobotStrings);
            this.Controls.Add(this.buttonXBinOffsetCalibration);
            this.Controls.Add(this.buttonXRotateFlipper);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.panelExSetFactoryDefaults);
            this.Controls.Add(this.buttonXSetFactoryDefaults);
            this.Controls.Add(this.buttonXZeroValues);
            this.Controls.Add(this.buttonXDrop4);
            this.Controls.Add(this.buttonXPick4);
            this.Controls.Add(this.buttonXDrop3);
            this.Controls.Add(this.buttonXPick3);
            this.Controls.Add(this.buttonXDrop2);
            this.Controls.Add(this.buttonXPick2);
            this.Controls.Add(this.buttonXDrop1);
            this.Controls.Add(this.buttonXPick1);
            this.Controls.Add(this.integerInput7);
            this.Controls.Add(this.integerInput6);
            this.Controls.Add(this.integerInput5);
            this.Controls.Add(this.integerInput4);
            this.Controls.Add(this.integerInput2);
            this.Controls.Add(this.integerInput3);
            this.Controls.Add(this.integerInput1);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.buttonXSetHopper4);
            this.Controls.Add(this.buttonX17);
            this.Controls.Add(this.buttonX7);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.buttonXSetHopper3);
            this.Controls.Add(this.buttonX16);
            this.Controls.Add(this.buttonX6);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.buttonXSetHopper2);
            this.Controls.Add(this.buttonX15);
            this.Controls.Add(this.buttonX5);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.buttonXSetHopper1);
            this.Controls.Add(this.buttonX14);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.buttonXSetPrinter);
            this.Controls.Add(this.buttonX12);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.buttonXSetSwing);
            this.Controls.Add(this.buttonX13);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.buttonXSetFlipper);
            this.Controls.Add(this.buttonX11);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonXEmptyHopperCalibration);
            this.Controls.Add(this.panelExEmptyHopper);
            this.Name = "FormSetupAutoloader";
            this.Text = "FormSetupAutoloader";
            this.Load += new System.EventHandler(this.FormSetupAutoloader_Load);
            ((System.ComponentModel.ISupportInitialize)(this.integerInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput9)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.ButtonX buttonXEmptyHopperCalibration;
        private DevComponents.DotNetBar.PanelEx panelExEmptyHopper;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.ButtonX buttonXSetFlipper;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX buttonXSetSwing;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX buttonXSetPrinter;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX buttonXSetHopper1;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX buttonXSetHopper2;
        private DevComponents.DotNetBar.ButtonX buttonX15;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX buttonXSetHopper3;
        private DevComponents.DotNetBar.ButtonX buttonX16;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX buttonXSetHopper4;
        private DevComponents.DotNetBar.ButtonX buttonX17;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.Editors.IntegerInput integerInput1;
        private DevComponents.Editors.IntegerInput integerInput3;
        private DevComponents.Editors.IntegerInput integerInput2;
        private DevComponents.Editors.IntegerInput integerInput4;
        private DevComponents.Editors.IntegerInput integerInput5;
        private DevComponents.Editors.IntegerInput integerInput6;
        private DevComponents.Editors.IntegerInput integerInput7;
        private DevComponents.DotNetBar.ButtonX buttonXPick1;
        private DevComponents.DotNetBar.ButtonX buttonXDrop1;
        private DevComponents.DotNetBar.ButtonX buttonXDrop2;
        private DevComponents.DotNetBar.ButtonX buttonXPick2;
        private DevComponents.DotNetBar.ButtonX buttonXDrop3;
        private DevComponents.DotNetBar.ButtonX buttonXPick3;
        private DevComponents.DotNetBar.ButtonX buttonXDrop4;
        private DevComponents.DotNetBar.ButtonX buttonXPick4;
        private DevComponents.DotNetBar.ButtonX buttonXZeroValues;
        private DevComponents.DotNetBar.ButtonX buttonXSetFactoryDefaults;
        private DevComponents.DotNetBar.PanelEx panelExSetFactoryDefaults;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.ButtonX buttonXRotateFlipper;
        private DevComponents.DotNetBar.ButtonX buttonXBinOffsetCalibration;
        private DevComponents.DotNetBar.ButtonX buttonXRobotStrings;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.PanelEx panelExBinOffsetCalibration;
        private DevComponents.DotNetBar.ButtonX buttonXRefresh;
        private DevComponents.DotNetBar.ButtonX buttonXDropHome;
        private DevComponents.DotNetBar.ButtonX buttonXSolenoidTest;
        private DevComponents.Editors.IntegerInput integerInput8;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.ButtonX buttonXSetFlipper95;
        private DevComponents.DotNetBar.ButtonX buttonX18;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.Editors.IntegerInput integerInput9;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.ButtonX buttonXSetFlipper90;
        private DevComponents.DotNetBar.ButtonX buttonX19;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.ButtonX buttonXSolenoidOnTest;
        private DevComponents.DotNetBar.ButtonX buttonXRotateFlipper2;
        private DevComponents.DotNetBar.ButtonX buttonXHover1High;
        private DevComponents.DotNetBar.ButtonX buttonXHover2High;
        private DevComponents.DotNetBar.ButtonX buttonXHover3High;
        private DevComponents.DotNetBar.ButtonX buttonXHover4High;
        private DevComponents.DotNetBar.ButtonX buttonXHover4Low;
        private DevComponents.DotNetBar.ButtonX buttonXHover3Low;
        private DevComponents.DotNetBar.ButtonX buttonXHover2Low;
        private DevComponents.DotNetBar.ButtonX buttonXHover1Low;
        private DevComponents.DotNetBar.LabelX labelXSkew;
        private DevComponents.DotNetBar.LabelX labelXHopper2Skew;
        private DevComponents.DotNetBar.LabelX labelXHopper1Skew;
        private DevComponents.DotNetBar.LabelX labelXHopper3Skew;
        private DevComponents.DotNetBar.LabelX labelXHopper4Skew;
        private DevComponents.DotNetBar.LabelX labelXHoverLabel;
    }
}
