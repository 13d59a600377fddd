namespace MedProdToolCassette
{
    partial class FormTimeout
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
            this.components = new System.ComponentModel.Container();
            this.labelXCountdown = new DevComponents.DotNetBar.LabelX();
            this.buttonXClose = new DevComponents.DotNetBar.ButtonX();
            this.timerCountdown = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labelXCountdown
            // 
            this.labelXCountdown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXCountdown.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXCountdown.Location = new System.Drawing.Point(16, 16);
            this.labelXCountdown.Name = "labelXCountdown";
            this.labelXCountdown.Size = new System.Drawing.Size(228, 29);
            this.labelXCountdown.TabIndex = 0;
            this.labelXCountdown.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // buttonXClose
            // 
            this.buttonXClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXClose.Location = new System.Drawing.Point(70, 56);
            this.buttonXClose.Name = "buttonXClose";
            this.buttonXClose.Size = new System.Drawing.Size(120, 40);
            this.buttonXClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXClose.TabIndex = 1;
            this.buttonXClose.Text = "Close";
            this.buttonXClose.Click += new System.EventHandler(this.buttonXClose_Click);
            // 
            // timerCountdown
            // 
            this.timerCountdown.Enabled = true;
            this.timerCountdown.Interval = 1000;
            this.timerCountdown.Tick += new System.EventHandler(this.timerCountdown_Tick);
            // 
            // FormTimeout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 110);
            this.ControlBox = false;
            this.Controls.Add(this.buttonXClose);
            this.Controls.Add(this.labelXCountdown);
            this.Name = "FormTimeout";
            this.Text = "Please wait";
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX labelXCountdown;
        private DevComponents.DotNetBar.ButtonX buttonXClose;
        private System.Windows.Forms.Timer timerCountdown;
    }
}
