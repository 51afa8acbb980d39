namespace TravellingSalesmanProblem
{
    partial class Main
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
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
        ///     Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.txbPoint = new System.Windows.Forms.TextBox();
            this.txbResult = new System.Windows.Forms.TextBox();
            this.btnSolve = new System.Windows.Forms.Button();
            this.pnl = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // txbPoint
            // 
            this.txbPoint.Dock = System.Windows.Forms.DockStyle.Left;
            this.txbPoint.Location = new System.Drawing.Point(0, 0);
            this.txbPoint.Multiline = true;
            this.txbPoint.Name = "txbPoint";
            this.txbPoint.Size = new System.Drawing.Size(179, 873);
            this.txbPoint.TabIndex = 0;
            this.txbPoint.Text = "8,1\r\n12,8\r\n4,6\r\n14,2\r\n8,9\r\n6,8\r\n7,2\r\n15,5\r\n14,8\r\n13,9\r\n10,7\r\n5,4\r\n14,7\r\n5,2\r\n11,1\r\n9,2";
            // 
            // txbResult
            // 
            this.txbResult.Dock = System.Windows.Forms.DockStyle.Right;
            this.txbResult.Location = new System.Drawing.Point(1192, 0);
            this.txbResult.Multiline = true;
            this.txbResult.Name = "txbResult";
            this.txbResult.Size = new System.Drawing.Size(179, 873);
            this.txbResult.TabIndex = 1;
            // 
            // btnSolve
            // 
            this.btnSolve.Location = new System.Drawing.Point(185, 12);
            this.btnSolve.Name = "btnSolve";
            this.btnSolve.Size = new System.Drawing.Size(75, 23);
            this.btnSolve.TabIndex = 2;
            this.btnSolve.Text = "Solve";
            this.btnSolve.UseVisualStyleBackColor = true;
            this.btnSolve.Click += new System.EventHandler(this.btnSolve_Click);
            // 
            // pnl
            // 
            this.pnl.BackColor = System.Drawing.Color.White;
            this.pnl.Controls.Add(this.button1);
            this.pnl.Controls.Add(this.btnSolve);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(1371, 873);
            this.pnl.TabIndex = 3;
            this.pnl.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_Paint);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(266, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Main
            // 
            this.ClientSize = new System.Drawing.Size(1371, 873);
            this.Controls.Add(this.txbResult);
            this.Controls.Add(this.txbPoint);
            this.Controls.Add(this.pnl);
            this.Name = "Main";
            this.Load += new System.EventHandler(this.Main_Load);
            this.pnl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txbPoint;
        private System.Windows.Forms.TextBox txbResult;
        private System.Windows.Forms.Button btnSolve;
        private System.Windows.Forms.Panel pnl;
        private System.Windows.Forms.Button button1;
    }
}
