/*
 * Fixed-size about dialog that shows the application's product name and version, closing on the OK
 * button or on Enter, since OK is the accept button.
 */
using System;
using System.Windows.Forms;

namespace ReverseComplement
{
    /// <summary>
    /// The about screen of the Gemi programs.
    /// </summary>
    class AboutGemi : Form
    {
        public AboutGemi()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates lblProduct; assigning first would hit
            // a null field.
            lblProduct.Text = Application.ProductName + " version " + Application.ProductVersion;
        }

        private void OKBttn_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblProduct = new System.Windows.Forms.Label();
            this.OKBttn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(12, 15);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(260, 20);
            this.lblProduct.TabIndex = 0;
            // 
            // OKBttn
            // 
            this.OKBttn.Location = new System.Drawing.Point(197, 45);
            this.OKBttn.Name = "OKBttn";
            this.OKBttn.Size = new System.Drawing.Size(75, 23);
            this.OKBttn.TabIndex = 1;
            this.OKBttn.Text = "OK";
            this.OKBttn.UseVisualStyleBackColor = true;
            this.OKBttn.Click += new System.EventHandler(this.OKBttn_Click);
            // 
            // AboutGemi
            // 
            this.AcceptButton = this.OKBttn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 80);
            this.Controls.Add(this.OKBttn);
            this.Controls.Add(this.lblProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutGemi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Button OKBttn;
    }
}
