namespace LibForm.Views
{
    partial class fmOQueHaDeNovo
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RichTextBox mmConteudo;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            mmConteudo = new RichTextBox();
            SuspendLayout();
            // 
            // mmConteudo
            // 
            mmConteudo.Dock = DockStyle.Fill;
            mmConteudo.Location = new Point(0, 0);
            mmConteudo.Name = "mmConteudo";
            mmConteudo.ReadOnly = true;
            mmConteudo.Size = new Size(800, 450);
            mmConteudo.TabIndex = 0;
            mmConteudo.Text = "";
            // 
            // fmOQueHaDeNovo
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(mmConteudo);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "fmOQueHaDeNovo";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "O que há de novo";
            FormClosed += fmOQueHaDeNovo_FormClosed;
            ResumeLayout(false);
        }

        #endregion
    }
}
