namespace MedProdToolCassette
{
    partial class FormSetModel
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
            this.labelXOEM = new DevComponents.DotNetBar.LabelX();
            this.comboBoxOEM = new System.Windows.Forms.ComboBox();
            this.buttonXSet = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelXOEM
            // 
            this.labelXOEM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXOEM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXOEM.Location = new System.Drawing.Point(16, 16);
            this.labelXOEM.Name = "labelXOEM";
            this.labelXOEM.Size = new System.Drawing.Size(80, 29);
            this.labelXOEM.TabIndex = 0;
            this.labelXOEM.Text = "OEM";
            // 
            // comboBoxOEM
            // 
            this.comboBoxOEM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOEM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxOEM.Location = new System.Drawing.Point(102, 16);
            this.comboBoxOEM.Name = "comboBoxOEM";
            this.comboBoxOEM.Size = new System.Drawing.Size(220, 32);
            this.comboBoxOEM.TabIndex = 1;
            // 
            // buttonXSet
            // 
            this.buttonXSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonXSet.Location = new System.Drawing.Point(102, 64);
            this.buttonXSet.Name = "buttonXSet";
            this.buttonXSet.Size = new System.Drawing.Size(220, 40);
            this.buttonXSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSet.TabIndex = 2;
            this.buttonXSet.Text = "Set";
            this.buttonXSet.Click += new System.EventHandler(this.buttonXSet_Click);
            // 
            // FormSetModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 120);
            this.Controls.Add(this.buttonXSet);
            this.Controls.Add(this.comboBoxOEM);
            this.Controls.Add(this.labelXOEM);
            this.Name = "FormSetModel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set OEM Mode";
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX labelXOEM;
        private System.Windows.Forms.ComboBox comboBoxOEM;
        private DevComponents.DotNetBar.ButtonX buttonXSet;
    }
}
