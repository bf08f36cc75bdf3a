namespace App
{
    partial class FrmUtility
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
            this.grp03 = new System.Windows.Forms.GroupBox();
            this.btnF06 = new App.ButtonEx();
            this.btnF05 = new App.ButtonEx();
            this.txtReadCd = new App.TextBoxEx();
            this.grp01 = new System.Windows.Forms.GroupBox();
            this.grp02 = new System.Windows.Forms.GroupBox();
            this.rdoNw7 = new System.Windows.Forms.RadioButton();
            this.rdoCode128 = new System.Windows.Forms.RadioButton();
            this.rdoCode39 = new System.Windows.Forms.RadioButton();
            this.btnF01 = new App.ButtonEx();
            this.lblY = new App.LabelEx();
            this.txtY = new App.TextBoxEx();
            this.txtX = new App.TextBoxEx();
            this.lblBarcodeType = new App.LabelEx();
            this.lblX = new App.LabelEx();
            this.lblDelvNo = new App.LabelEx();
            this.txtPrintValue = new App.TextBoxEx();
            this.btnF12 = new App.ButtonEx();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBar)).BeginInit();
            this.grp03.SuspendLayout();
            this.grp01.SuspendLayout();
            this.grp02.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFormNm
            // 
            this.lblFormNm.Size = new System.Drawing.Size(283, 55);
            this.lblFormNm.Text = "ユーティリティ";
            // 
            // grp03
            // 
            this.grp03.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp03.Controls.Add(this.btnF06);
            this.grp03.Controls.Add(this.btnF05);
            this.grp03.ForeColor = System.Drawing.Color.White;
            this.grp03.Location = new System.Drawing.Point(12, 432);
            this.grp03.Name = "grp03";
            this.grp03.Size = new System.Drawing.Size(1256, 136);
            this.grp03.TabIndex = 2;
            this.grp03.TabStop = false;
            this.grp03.Text = "動作チェック";
            // 
            // btnF06
            // 
            this.btnF06.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnF06.BackColorDefault = System.Drawing.Color.RoyalBlue;
            this.btnF06.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF06.ForeColorDefault = System.Drawing.Color.White;
            this.btnF06.Location = new System.Drawing.Point(360, 40);
            this.btnF06.Name = "btnF06";
            this.btnF06.Size = new System.Drawing.Size(336, 80);
            this.btnF06.TabIndex = 1;
            this.btnF06.Text = "PING(ラベラ)";
            this.btnF06.UseVisualStyleBackColor = false;
            this.btnF06.Visible = false;
            // 
            // btnF05
            // 
            this.btnF05.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnF05.BackColorDefault = System.Drawing.Color.RoyalBlue;
            this.btnF05.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF05.ForeColorDefault = System.Drawing.Color.White;
            this.btnF05.Location = new System.Drawing.Point(16, 40);
            this.btnF05.Name = "btnF05";
            this.btnF05.Size = new System.Drawing.Size(336, 80);
            this.btnF05.TabIndex = 0;
            this.btnF05.Text = "PING(DB)";
            this.btnF05.UseVisualStyleBackColor = false;
            // 
            // txtReadCd
            // 
            this.txtReadCd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReadCd.BackColor = System.Drawing.SystemColors.Window;
            this.txtReadCd.Font = new System.Drawing.Font("BIZ UDゴシック", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtReadCd.Location = new System.Drawing.Point(20, 40);
            this.txtReadCd.MaxLength = 256;
            this.txtReadCd.Name = "txtReadCd";
            this.txtReadCd.Size = new System.Drawing.Size(1212, 44);
            this.txtReadCd.TabIndex = 0;
            // 
            // grp01
            // 
            this.grp01.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp01.Controls.Add(this.txtReadCd);
            this.grp01.ForeColor = System.Drawing.Color.White;
            this.grp01.Location = new System.Drawing.Point(12, 80);
            this.grp01.Name = "grp01";
            this.grp01.Size = new System.Drawing.Size(1256, 112);
            this.grp01.TabIndex = 0;
            this.grp01.TabStop = false;
            this.grp01.Text = "バーコードリーダー";
            // 
            // grp02
            // 
            this.grp02.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp02.Controls.Add(this.rdoNw7);
            this.grp02.Controls.Add(this.rdoCode128);
            this.grp02.Controls.Add(this.rdoCode39);
            this.grp02.Controls.Add(this.btnF01);
            this.grp02.Controls.Add(this.lblY);
            this.grp02.Controls.Add(this.txtY);
            this.grp02.Controls.Add(this.txtX);
            this.grp02.Controls.Add(this.lblBarcodeType);
            this.grp02.Controls.Add(this.lblX);
            this.grp02.Controls.Add(this.lblDelvNo);
            this.grp02.Controls.Add(this.txtPrintValue);
            this.grp02.ForeColor = System.Drawing.Color.White;
            this.grp02.Location = new System.Drawing.Point(12, 208);
            this.grp02.Name = "grp02";
            this.grp02.Size = new System.Drawing.Size(1256, 208);
            this.grp02.TabIndex = 1;
            this.grp02.TabStop = false;
            this.grp02.Text = "ラベル印字テスト";
            // 
            // rdoNw7
            // 
            this.rdoNw7.AutoSize = true;
            this.rdoNw7.Location = new System.Drawing.Point(424, 40);
            this.rdoNw7.Name = "rdoNw7";
            this.rdoNw7.Size = new System.Drawing.Size(57, 20);
            this.rdoNw7.TabIndex = 2;
            this.rdoNw7.Text = "NW-7";
            this.rdoNw7.UseVisualStyleBackColor = true;
            // 
            // rdoCode128
            // 
            this.rdoCode128.AutoSize = true;
            this.rdoCode128.Location = new System.Drawing.Point(312, 40);
            this.rdoCode128.Name = "rdoCode128";
            this.rdoCode128.Size = new System.Drawing.Size(81, 20);
            this.rdoCode128.TabIndex = 1;
            this.rdoCode128.Text = "CODE128";
            this.rdoCode128.UseVisualStyleBackColor = true;
            // 
            // rdoCode39
            // 
            this.rdoCode39.AutoSize = true;
            this.rdoCode39.Checked = true;
            this.rdoCode39.Location = new System.Drawing.Point(200, 40);
            this.rdoCode39.Name = "rdoCode39";
            this.rdoCode39.Size = new System.Drawing.Size(73, 20);
            this.rdoCode39.TabIndex = 0;
            this.rdoCode39.TabStop = true;
            this.rdoCode39.Text = "CODE39";
            this.rdoCode39.UseVisualStyleBackColor = true;
            // 
            // btnF01
            // 
            this.btnF01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnF01.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnF01.BackColorDefault = System.Drawing.Color.RoyalBlue;
            this.btnF01.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF01.ForeColorDefault = System.Drawing.Color.White;
            this.btnF01.Location = new System.Drawing.Point(1040, 120);
            this.btnF01.Name = "btnF01";
            this.btnF01.Size = new System.Drawing.Size(160, 64);
            this.btnF01.TabIndex = 8;
            this.btnF01.Text = "印字";
            this.btnF01.UseVisualStyleBackColor = false;
            // 
            // lblY
            // 
            this.lblY.Location = new System.Drawing.Point(32, 120);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(152, 26);
            this.lblY.TabIndex = 0;
            this.lblY.Text = "座標(Y)";
            this.lblY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtY
            // 
            this.txtY.BackColor = System.Drawing.SystemColors.Window;
            this.txtY.InputMode = App.InputMode.Numeric;
            this.txtY.Location = new System.Drawing.Point(200, 120);
            this.txtY.MaxLength = 4;
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(80, 23);
            this.txtY.TabIndex = 4;
            this.txtY.Text = "100";
            // 
            // txtX
            // 
            this.txtX.BackColor = System.Drawing.SystemColors.Window;
            this.txtX.InputMode = App.InputMode.Numeric;
            this.txtX.Location = new System.Drawing.Point(200, 80);
            this.txtX.MaxLength = 4;
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(80, 23);
            this.txtX.TabIndex = 3;
            this.txtX.Text = "100";
            // 
            // lblBarcodeType
            // 
            this.lblBarcodeType.Location = new System.Drawing.Point(32, 40);
            this.lblBarcodeType.Name = "lblBarcodeType";
            this.lblBarcodeType.Size = new System.Drawing.Size(152, 27);
            this.lblBarcodeType.TabIndex = 0;
            this.lblBarcodeType.Text = "バーコード種別";
            this.lblBarcodeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblX
            // 
            this.lblX.Location = new System.Drawing.Point(32, 80);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(152, 26);
            this.lblX.TabIndex = 0;
            this.lblX.Text = "座標(X)";
            this.lblX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDelvNo
            // 
            this.lblDelvNo.Location = new System.Drawing.Point(32, 160);
            this.lblDelvNo.Name = "lblDelvNo";
            this.lblDelvNo.Size = new System.Drawing.Size(152, 26);
            this.lblDelvNo.TabIndex = 0;
            this.lblDelvNo.Text = "印字データ";
            this.lblDelvNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrintValue
            // 
            this.txtPrintValue.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrintValue.Location = new System.Drawing.Point(200, 160);
            this.txtPrintValue.MaxLength = 128;
            this.txtPrintValue.Name = "txtPrintValue";
            this.txtPrintValue.Size = new System.Drawing.Size(240, 23);
            this.txtPrintValue.TabIndex = 5;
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
            this.btnF12.Text = "F12 戻る";
            this.btnF12.UseVisualStyleBackColor = false;
            // 
            // FrmUtility
            // 
            this.ClientSize = new System.Drawing.Size(1280, 1024);
            this.Controls.Add(this.btnF12);
            this.Controls.Add(this.grp02);
            this.Controls.Add(this.grp03);
            this.Controls.Add(this.grp01);
            this.Name = "FrmUtility";
            this.Tag = "ユーティリティ";
            this.UseScanner = true;
            this.Controls.SetChildIndex(this.grp01, 0);
            this.Controls.SetChildIndex(this.grp03, 0);
            this.Controls.SetChildIndex(this.grp02, 0);
            this.Controls.SetChildIndex(this.btnF12, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBar)).EndInit();
            this.grp03.ResumeLayout(false);
            this.grp01.ResumeLayout(false);
            this.grp01.PerformLayout();
            this.grp02.ResumeLayout(false);
            this.grp02.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox grp03;
        private TextBoxEx txtReadCd;
        private System.Windows.Forms.GroupBox grp01;
        private System.Windows.Forms.GroupBox grp02;
        private App.TextBoxEx txtY;
        private App.TextBoxEx txtX;
        private App.LabelEx lblBarcodeType;
        private App.LabelEx lblX;
        private App.LabelEx lblDelvNo;
        private App.TextBoxEx txtPrintValue;
        private App.LabelEx lblY;
        private App.ButtonEx btnF01;
        private App.ButtonEx btnF12;
        private System.Windows.Forms.RadioButton rdoNw7;
        private System.Windows.Forms.RadioButton rdoCode128;
        private System.Windows.Forms.RadioButton rdoCode39;
        private App.ButtonEx btnF06;
        private App.ButtonEx btnF05;
    }

}
