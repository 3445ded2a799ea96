namespace Levélleső
{
    partial class BezárKérdésAblak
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
            this.label1 = new System.Windows.Forms.Label();
            this.kisméretB = new System.Windows.Forms.Button();
            this.kilépB = new System.Windows.Forms.Button();
            this.mégseB = new System.Windows.Forms.Button();
            this.netöbbetCB = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(206, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ki akar lépni, vagy csak kis méretre tenni?";
            // 
            // kisméretB
            // 
            this.kisméretB.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.kisméretB.Location = new System.Drawing.Point(15, 34);
            this.kisméretB.Name = "kisméretB";
            this.kisméretB.Size = new System.Drawing.Size(62, 23);
            this.kisméretB.TabIndex = 1;
            this.kisméretB.Text = "Kis méret";
            this.kisméretB.UseVisualStyleBackColor = true;
            // 
            // kilépB
            // 
            this.kilépB.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.kilépB.Location = new System.Drawing.Point(83, 34);
            this.kilépB.Name = "kilépB";
            this.kilépB.Size = new System.Drawing.Size(62, 23);
            this.kilépB.TabIndex = 2;
            this.kilépB.Text = "Kilép";
            this.kilépB.UseVisualStyleBackColor = true;
            // 
            // mégseB
            // 
            this.mégseB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mégseB.Location = new System.Drawing.Point(150, 34);
            this.mégseB.Name = "mégseB";
            this.mégseB.Size = new System.Drawing.Size(62, 23);
            this.mégseB.TabIndex = 3;
            this.mégseB.Text = "Mégse";
            this.mégseB.UseVisualStyleBackColor = true;
            // 
            // netöbbetCB
            // 
            this.netöbbetCB.AutoSize = true;
            this.netöbbetCB.Location = new System.Drawing.Point(15, 63);
            this.netöbbetCB.Name = "netöbbetCB";
            this.netöbbetCB.Size = new System.Drawing.Size(119, 17);
            this.netöbbetCB.TabIndex = 4;
            this.netöbbetCB.Text = "Ne kérdezze többet";
            this.netöbbetCB.UseVisualStyleBackColor = true;
            // 
            // BezárKérdésAblak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(233, 91);
            this.Controls.Add(this.netöbbetCB);
            this.Controls.Add(this.mégseB);
            this.Controls.Add(this.kilépB);
            this.Controls.Add(this.kisméretB);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BezárKérdésAblak";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kérdés";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BezárKérdésAblak_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button kisméretB;
        private System.Windows.Forms.Button kilépB;
        private System.Windows.Forms.Button mégseB;
        private System.Windows.Forms.CheckBox netöbbetCB;
    }
}
