namespace MedProdToolCassette
{
    partial class FormSetupHead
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
            this.labelXHeadResistance = new DevComponents.DotNetBar.LabelX();
            this.integerInputHeadResistance = new DevComponents.Editors.IntegerInput();
            this.buttonXSetHeadResistance = new DevComponents.DotNetBar.ButtonX();
            this.buttonXToggleHead = new DevComponents.DotNetBar.ButtonX();
            this.buttonXClose = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputHeadResistance)).BeginInit();
            this.SuspendLayout();
            // 
            // labelXHeadResistance
            // 
            this.labelXHeadResistance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXHeadResistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXHeadResistance.Location = new System.Drawing.Point(16, 16);
            this.labelXHeadResistance.Name = "labelXHeadResistance";
            this.labelXHeadResistance.Size = new System.Drawing.Size(180, 29);
            this.labelXHeadResistance.TabIndex = 0;
            this.labelXHeadResistance.Text = "Head Resistance";
            // 
            // integerInputHeadResistance
            // 
            this.integerInputHeadResistance.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputHeadResistance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputHeadResistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInputHeadResistance.Location = new System.Drawing.Point(202, 16);
            this.integerInputHeadResistance.MaxValue = 65535;
            this.integerInputHeadResistance.MinValue = 0;
            this.integerInputHeadResistance.Name = "integerInputHeadResistance";
            this.integerInputHeadResistance.Size = new System.Drawing.Size(100, 29);
            this.integerInputHeadResistance.TabIndex = 1;
            // 
            // buttonXSetHeadResistance
            // 
            this.buttonXSetHeadResistance.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSetHeadResistance.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSetHeadResistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXSetHeadResistance.Location = new System.Drawing.Point(308, 14);
            this.buttonXSetHeadResistance.Name = "buttonXSetHeadResistance";
            this.buttonXSetHeadResistance.Size = new System.Drawing.Size(100, 34);
            this.buttonXSetHeadResistance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSetHeadResistance.TabIndex = 2;
            this.buttonXSetHeadResistance.Text = "Set";
            this.buttonXSetHeadResistance.Click += new System.EventHandler(this.buttonXSetHeadResistance_Click);
            // 
            // buttonXToggleHead
            // 
            this.buttonXToggleHead.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXToggleHead.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXToggleHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXToggleHead.Location = new System.Drawing.Point(16, 64);
            this.buttonXToggleHead.Name = "buttonXToggleHead";
            this.buttonXToggleHead.Size = new System.Drawing.Size(180, 40);
            this.buttonXToggleHead.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXToggleHead.TabIndex = 3;
            this.buttonXToggleHead.Text = "Toggle Head";
            this.buttonXToggleHead.Click += new System.EventHandler(this.buttonXToggleHead_Click);
            // 
            // buttonXClose
            // 
            this.buttonXClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXClose.Location = new System.Drawing.Point(228, 64);
            this.buttonXClose.Name = "buttonXClose";
            this.buttonXClose.Size = new System.Drawing.Size(180, 40);
            this.buttonXClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXClose.TabIndex = 4;
            this.buttonXClose.Text = "Close";
            this.buttonXClose.Click += new System.EventHandler(this.buttonXClose_Click);
            // 
            // FormSetupHead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 120);
            this.Controls.Add(this.buttonXClose);
            this.Controls.Add(this.buttonXToggleHead);
            this.Controls.Add(this.buttonXSetHeadResistance);
            this.Controls.Add(this.integerInputHeadResistance);
            this.Controls.Add(this.labelXHeadResistance);
            this.Name = "FormSetupHead";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setup Print Head";
            this.Load += new System.EventHandler(this.FormSetupHead_Load);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputHeadResistance)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX labelXHeadResistance;
        private DevComponents.Editors.IntegerInput integerInputHeadResistance;
        private DevComponents.DotNetBar.ButtonX buttonXSetHeadResistance;
        private DevComponents.DotNetBar.ButtonX buttonXToggleHead;
        private DevComponents.DotNetBar.ButtonX buttonXClose;
    }
}
