namespace App
{
    partial class FrmInit
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を破棄しない場合は false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナーサポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblMsg = new App.LabelEx();
            this.lblStatus = new App.LabelEx();
            this.timView = new System.Windows.Forms.Timer(this.components);
            this.lblFormNm = new App.LabelEx();
            this.SuspendLayout();
            // 
            // timMain
            // 
            this.timMain.Enabled = true;
            // 
            // lblMsg
            // 
            this.lblMsg.Font = new System.Drawing.Font("BIZ UDゴシック", 18F);
            this.lblMsg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMsg.Location = new System.Drawing.Point(0, 176);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(465, 60);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "System Startup";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatus
            // 
            this.lblStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatus.Location = new System.Drawing.Point(160, 120);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(137, 20);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Tag = "Now Loading ...";
            this.lblStatus.Text = "Now Loading ...";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timView
            // 
            this.timView.Enabled = true;
            this.timView.Tick += new System.EventHandler(this.timView_Tick);
            // 
            // lblFormNm
            // 
            this.lblFormNm.AutoSize = true;
            this.lblFormNm.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFormNm.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblFormNm.Location = new System.Drawing.Point(16, 16);
            this.lblFormNm.Name = "lblFormNm";
            this.lblFormNm.Size = new System.Drawing.Size(78, 20);
            this.lblFormNm.TabIndex = 0;
            this.lblFormNm.Tag = "スタートアップ画面";
            this.lblFormNm.Text = "RAKDEL";
            this.lblFormNm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmInit
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(464, 280);
            this.ControlBox = false;
            this.Controls.Add(this.lblFormNm);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInit";
            this.Tag = "初期画面";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public LabelEx lblMsg;
        private LabelEx lblStatus;
        private System.Windows.Forms.Timer timView;
        private LabelEx lblFormNm;
    }
}
