namespace Levélleső
{
    partial class NévjegyAblak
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
            this.képPB = new System.Windows.Forms.PictureBox();
            this.névL = new System.Windows.Forms.Label();
            this.verzióL = new System.Windows.Forms.Label();
            this.rendbenB = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.képPB)).BeginInit();
            this.SuspendLayout();
            // 
            // képPB
            // 
            this.képPB.Image = global::Levélleső.Properties.Resources.jázmin2;
            this.képPB.Location = new System.Drawing.Point(12, 12);
            this.képPB.Name = "képPB";
            this.képPB.Size = new System.Drawing.Size(64, 64);
            this.képPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.képPB.TabIndex = 0;
            this.képPB.TabStop = false;
            // 
            // névL
            // 
            this.névL.AutoSize = true;
            this.névL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.névL.Location = new System.Drawing.Point(90, 16);
            this.névL.Name = "névL";
            this.névL.Size = new System.Drawing.Size(150, 20);
            this.névL.TabIndex = 1;
            this.névL.Text = "Zefiro Levélleső";
            // 
            // verzióL
            // 
            this.verzióL.AutoSize = true;
            this.verzióL.Location = new System.Drawing.Point(91, 46);
            this.verzióL.Name = "verzióL";
            this.verzióL.Size = new System.Drawing.Size(40, 13);
            this.verzióL.TabIndex = 2;
            this.verzióL.Text = "Verzió:";
            // 
            // rendbenB
            // 
            this.rendbenB.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.rendbenB.Location = new System.Drawing.Point(110, 88);
            this.rendbenB.Name = "rendbenB";
            this.rendbenB.Size = new System.Drawing.Size(75, 23);
            this.rendbenB.TabIndex = 3;
            this.rendbenB.Text = "Rendben";
            this.rendbenB.UseVisualStyleBackColor = true;
            // 
            // NévjegyAblak
            // 
            this.AcceptButton = this.rendbenB;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 123);
            this.Controls.Add(this.rendbenB);
            this.Controls.Add(this.verzióL);
            this.Controls.Add(this.névL);
            this.Controls.Add(this.képPB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NévjegyAblak";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Névjegy";
            ((System.ComponentModel.ISupportInitialize)(this.képPB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox képPB;
        private System.Windows.Forms.Label névL;
        private System.Windows.Forms.Label verzióL;
        private System.Windows.Forms.Button rendbenB;
    }
}
