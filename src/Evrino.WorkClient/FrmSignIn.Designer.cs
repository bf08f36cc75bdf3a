namespace App
{
    partial class FrmSignIn
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を破棄しない場合は false</param>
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
        /// デザイナー サポートに必要なメソッドです。
        /// メソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnF01 = new App.ButtonEx();
            this.btnF02 = new App.ButtonEx();
            this.btnF03 = new App.ButtonEx();
            this.btnF11 = new App.ButtonEx();
            this.btnF12 = new App.ButtonEx();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBar)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFormNm
            // 
            this.lblFormNm.Size = new System.Drawing.Size(172, 55);
            this.lblFormNm.Text = "発行メニュー";
            // 
            // btnF01
            // 
            this.btnF01.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnF01.BackColorDefault = System.Drawing.Color.RoyalBlue;
            this.btnF01.Font = new System.Drawing.Font("BIZ UDゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF01.ForeColor = System.Drawing.Color.White;
            this.btnF01.ForeColorDefault = System.Drawing.Color.White;
            this.btnF01.Location = new System.Drawing.Point(160, 160);
            this.btnF01.Name = "btnF01";
            this.btnF01.Size = new System.Drawing.Size(480, 96);
            this.btnF01.TabIndex = 0;
            this.btnF01.Text = "F1 新規発行";
            this.btnF01.UseVisualStyleBackColor = false;
            // 
            // btnF02
            // 
            this.btnF02.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnF02.BackColorDefault = System.Drawing.Color.RoyalBlue;
            this.btnF02.Font = new System.Drawing.Font("BIZ UDゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF02.ForeColor = System.Drawing.Color.White;
            this.btnF02.ForeColorDefault = System.Drawing.Color.White;
            this.btnF02.Location = new System.Drawing.Point(160, 272);
            this.btnF02.Name = "btnF02";
            this.btnF02.Size = new System.Drawing.Size(480, 96);
            this.btnF02.TabIndex = 1;
            this.btnF02.Text = "F2 再発行";
            this.btnF02.UseVisualStyleBackColor = false;
            // 
            // btnF03
            // 
            this.btnF03.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnF03.BackColorDefault = System.Drawing.Color.RoyalBlue;
            this.btnF03.Font = new System.Drawing.Font("BIZ UDゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF03.ForeColor = System.Drawing.Color.White;
            this.btnF03.ForeColorDefault = System.Drawing.Color.White;
            this.btnF03.Location = new System.Drawing.Point(160, 384);
            this.btnF03.Name = "btnF03";
            this.btnF03.Size = new System.Drawing.Size(480, 96);
            this.btnF03.TabIndex = 2;
            this.btnF03.Text = "F3 追加発行";
            this.btnF03.UseVisualStyleBackColor = false;
            // 
            // btnF11
            // 
            this.btnF11.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnF11.BackColorDefault = System.Drawing.Color.RoyalBlue;
            this.btnF11.Font = new System.Drawing.Font("BIZ UDゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF11.ForeColor = System.Drawing.Color.White;
            this.btnF11.ForeColorDefault = System.Drawing.Color.White;
            this.btnF11.Location = new System.Drawing.Point(160, 496);
            this.btnF11.Name = "btnF11";
            this.btnF11.Size = new System.Drawing.Size(480, 96);
            this.btnF11.TabIndex = 3;
            this.btnF11.Text = "F11 ユーティリティ";
            this.btnF11.UseVisualStyleBackColor = false;
            // 
            // btnF12
            // 
            this.btnF12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnF12.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnF12.BackColorDefault = System.Drawing.Color.RoyalBlue;
            this.btnF12.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF12.ForeColor = System.Drawing.Color.White;
            this.btnF12.ForeColorDefault = System.Drawing.Color.White;
            this.btnF12.Location = new System.Drawing.Point(1104, 944);
            this.btnF12.Name = "btnF12";
            this.btnF12.Size = new System.Drawing.Size(160, 64);
            this.btnF12.TabIndex = 4;
            this.btnF12.Text = "F12 終了";
            this.btnF12.UseVisualStyleBackColor = false;
            // 
            // FrmSignIn
            // 
            this.ClientSize = new System.Drawing.Size(1280, 1024);
            this.Controls.Add(this.btnF12);
            this.Controls.Add(this.btnF11);
            this.Controls.Add(this.btnF03);
            this.Controls.Add(this.btnF02);
            this.Controls.Add(this.btnF01);
            this.Name = "FrmSignIn";
            this.Tag = "トップ";
            this.Controls.SetChildIndex(this.btnF12, 0);
            this.Controls.SetChildIndex(this.btnF11, 0);
            this.Controls.SetChildIndex(this.btnF03, 0);
            this.Controls.SetChildIndex(this.btnF02, 0);
            this.Controls.SetChildIndex(this.btnF01, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private App.ButtonEx btnF01;
        private App.ButtonEx btnF02;
        private App.ButtonEx btnF03;
        private App.ButtonEx btnF11;
        private App.ButtonEx btnF12;
    }
}
