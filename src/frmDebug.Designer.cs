namespace DrasaNex
{
    partial class frmDebug
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.debugterminal = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // debugterminal
            // 
            this.debugterminal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.debugterminal.BackColor = System.Drawing.SystemColors.WindowText;
            this.debugterminal.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.debugterminal.ForeColor = System.Drawing.SystemColors.Window;
            this.debugterminal.Location = new System.Drawing.Point(0, -1);
            this.debugterminal.Name = "debugterminal";
            this.debugterminal.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.debugterminal.Size = new System.Drawing.Size(474, 329);
            this.debugterminal.TabIndex = 0;
            this.debugterminal.Text = "";
            this.debugterminal.TextChanged += new System.EventHandler(this.debugterminal_TextChanged);
            this.debugterminal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.debugterminal_KeyDown);
            this.debugterminal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.debugterminal_KeyPress);
            // 
            // frmDebug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(472, 326);
            this.Controls.Add(this.debugterminal);
            this.Icon = global::DrasaNex.Properties.Resources.awicon;
            this.Name = "frmDebug";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Debug Terminal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDebug_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        protected internal System.Windows.Forms.RichTextBox debugterminal;
    }
}
