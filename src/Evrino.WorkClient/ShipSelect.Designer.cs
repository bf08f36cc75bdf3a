namespace App
{
    partial class ShipSelect
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private LabelEx lblMsg;
        private System.Windows.Forms.Panel pnlBottom;
        private ButtonEx btnF12;
        private ButtonEx btnF01;
        private LabelEx lblNotice;
        private PanelEx pnlShipDv;
        private System.Windows.Forms.RadioButton rdoShip04;
        private System.Windows.Forms.RadioButton rdoShip03;
        private System.Windows.Forms.RadioButton rdoShip02;
        private System.Windows.Forms.RadioButton rdoShip01;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShipSelect));
            this.lblMsg = new App.LabelEx();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnF12 = new App.ButtonEx();
            this.btnF01 = new App.ButtonEx();
            this.lblNotice = new App.LabelEx();
            this.pnlShipDv = new App.PanelEx();
            this.rdoShip04 = new System.Windows.Forms.RadioButton();
            this.rdoShip03 = new System.Windows.Forms.RadioButton();
            this.rdoShip02 = new System.Windows.Forms.RadioButton();
            this.rdoShip01 = new System.Windows.Forms.RadioButton();
            this.pnlBottom.SuspendLayout();
            this.pnlShipDv.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(0, 160);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(565, 31);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "エラーメッセージ";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.White;
            this.pnlBottom.Controls.Add(this.btnF12);
            this.pnlBottom.Controls.Add(this.btnF01);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 224);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(565, 80);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnF12
            // 
            this.btnF12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnF12.BackColor = System.Drawing.SystemColors.Control;
            this.btnF12.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnF12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnF12.Location = new System.Drawing.Point(334, 16);
            this.btnF12.Name = "btnF12";
            this.btnF12.Size = new System.Drawing.Size(144, 48);
            this.btnF12.TabIndex = 1;
            this.btnF12.Text = "キャンセル";
            this.btnF12.UseVisualStyleBackColor = false;
            // 
            // btnF01
            // 
            this.btnF01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnF01.BackColor = System.Drawing.SystemColors.Control;
            this.btnF01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnF01.Location = new System.Drawing.Point(90, 16);
            this.btnF01.Name = "btnF01";
            this.btnF01.Size = new System.Drawing.Size(144, 48);
            this.btnF01.TabIndex = 0;
            this.btnF01.Text = "OK";
            this.btnF01.UseVisualStyleBackColor = false;
            // 
            // lblNotice
            // 
            this.lblNotice.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNotice.ForeColor = System.Drawing.Color.DimGray;
            this.lblNotice.Location = new System.Drawing.Point(0, 30);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(565, 31);
            this.lblNotice.TabIndex = 0;
            this.lblNotice.Text = "配送会社を選択してください。";
            this.lblNotice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlShipDv
            // 
            this.pnlShipDv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.pnlShipDv.Controls.Add(this.rdoShip04);
            this.pnlShipDv.Controls.Add(this.rdoShip03);
            this.pnlShipDv.Controls.Add(this.rdoShip02);
            this.pnlShipDv.Controls.Add(this.rdoShip01);
            this.pnlShipDv.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlShipDv.Location = new System.Drawing.Point(131, 91);
            this.pnlShipDv.Name = "pnlShipDv";
            this.pnlShipDv.Size = new System.Drawing.Size(312, 39);
            this.pnlShipDv.TabIndex = 11;
            this.pnlShipDv.TabStop = true;
            // 
            // rdoShip04
            // 
            this.rdoShip04.AutoSize = true;
            this.rdoShip04.Font = new System.Drawing.Font("BIZ UDゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoShip04.Location = new System.Drawing.Point(236, 5);
            this.rdoShip04.Name = "rdoShip04";
            this.rdoShip04.Size = new System.Drawing.Size(70, 25);
            this.rdoShip04.TabIndex = 5;
            this.rdoShip04.Tag = "4";
            this.rdoShip04.Text = "西濃";
            this.rdoShip04.UseVisualStyleBackColor = true;
            // 
            // rdoShip03
            // 
            this.rdoShip03.AutoSize = true;
            this.rdoShip03.Font = new System.Drawing.Font("BIZ UDゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoShip03.Location = new System.Drawing.Point(156, 4);
            this.rdoShip03.Name = "rdoShip03";
            this.rdoShip03.Size = new System.Drawing.Size(61, 25);
            this.rdoShip03.TabIndex = 3;
            this.rdoShip03.Tag = "3";
            this.rdoShip03.Text = "SBS";
            this.rdoShip03.UseVisualStyleBackColor = true;
            // 
            // rdoShip02
            // 
            this.rdoShip02.AutoSize = true;
            this.rdoShip02.Font = new System.Drawing.Font("BIZ UDゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoShip02.Location = new System.Drawing.Point(84, 4);
            this.rdoShip02.Name = "rdoShip02";
            this.rdoShip02.Size = new System.Drawing.Size(50, 25);
            this.rdoShip02.TabIndex = 2;
            this.rdoShip02.Tag = "2";
            this.rdoShip02.Text = "JP";
            this.rdoShip02.UseVisualStyleBackColor = true;
            // 
            // rdoShip01
            // 
            this.rdoShip01.AutoSize = true;
            this.rdoShip01.Font = new System.Drawing.Font("BIZ UDゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoShip01.Location = new System.Drawing.Point(12, 4);
            this.rdoShip01.Name = "rdoShip01";
            this.rdoShip01.Size = new System.Drawing.Size(61, 25);
            this.rdoShip01.TabIndex = 1;
            this.rdoShip01.Tag = "1";
            this.rdoShip01.Text = "ﾔﾏﾄ";
            this.rdoShip01.UseVisualStyleBackColor = true;
            // 
            // ShipSelect
            // 
            this.AcceptButton = this.btnF01;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.CancelButton = this.btnF12;
            this.ClientSize = new System.Drawing.Size(565, 304);
            this.Controls.Add(this.pnlShipDv);
            this.Controls.Add(this.lblNotice);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.lblMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShipSelect";
            this.ShowIcon = true;
            this.ShowInTaskbar = true;
            this.Tag = "配送会社選択";
            this.pnlBottom.ResumeLayout(false);
            this.pnlShipDv.ResumeLayout(false);
            this.pnlShipDv.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
