using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App;
partial class FrmInheritClient
{
	protected Panel pnlHeader;

	protected UsrTime usrTime;

	protected PictureBox pctBar;

	protected LabelEx lblFormNm;

	protected LabelEx lblUserNm;

	protected LabelEx lblNotice;

	protected LabelEx lblShipDDCaption;

	protected LabelEx lblShipMMCaption;

	protected LabelEx lblShipYYCaption;

	protected LabelEx lblShipDD;

	protected LabelEx lblShipMM;

	protected LabelEx lblShipYY;

	protected LabelEx lblShipDate;

	protected LabelEx lblDelvNotice;

	protected LabelEx lblVers;

	private IContainer components = null;

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmInheritClient));
		pnlHeader = new Panel();
		lblNotice = new LabelEx();
		lblVers = new LabelEx();
		lblShipDDCaption = new LabelEx();
		lblShipMMCaption = new LabelEx();
		lblShipYYCaption = new LabelEx();
		lblShipDD = new LabelEx();
		lblShipMM = new LabelEx();
		lblShipYY = new LabelEx();
		lblShipDate = new LabelEx();
		pctBar = new PictureBox();
		lblUserNm = new LabelEx();
		usrTime = new UsrTime();
		lblFormNm = new LabelEx();
		lblDelvNotice = new LabelEx();
		pnlHeader.SuspendLayout();
		((ISupportInitialize)pctBar).BeginInit();
		SuspendLayout();
		pnlHeader.BackColor = Color.FromArgb(64, 64, 64);
		pnlHeader.Controls.Add(lblNotice);
		pnlHeader.Controls.Add(lblVers);
		pnlHeader.Controls.Add(lblShipDDCaption);
		pnlHeader.Controls.Add(lblShipMMCaption);
		pnlHeader.Controls.Add(lblShipYYCaption);
		pnlHeader.Controls.Add(lblShipDD);
		pnlHeader.Controls.Add(lblShipMM);
		pnlHeader.Controls.Add(lblShipYY);
		pnlHeader.Controls.Add(lblShipDate);
		pnlHeader.Controls.Add(pctBar);
		pnlHeader.Controls.Add(lblUserNm);
		pnlHeader.Controls.Add(usrTime);
		pnlHeader.Controls.Add(lblFormNm);
		pnlHeader.Controls.Add(lblDelvNotice);
		pnlHeader.Dock = DockStyle.Top;
		pnlHeader.Location = new Point(0, 0);
		pnlHeader.Name = "pnlHeader";
		pnlHeader.Size = new Size(1280, 72);
		pnlHeader.TabIndex = 1;
		lblNotice.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		lblNotice.BackColor = Color.IndianRed;
		lblNotice.Font = new Font("BIZ UDゴシック", 18f, FontStyle.Regular, GraphicsUnit.Point, 128);
		lblNotice.Location = new Point(0, 0);
		lblNotice.Name = "lblNotice";
		lblNotice.Padding = new Padding(8, 0, 8, 0);
		lblNotice.Size = new Size(1280, 72);
		lblNotice.TabIndex = 0;
		lblNotice.TextAlign = ContentAlignment.MiddleLeft;
		lblNotice.Visible = false;
		lblVers.Font = new Font("BIZ UDゴシック", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
		lblVers.ForeColor = Color.White;
		lblVers.Location = new Point(200, 32);
		lblVers.Name = "lblVers";
		lblVers.Size = new Size(120, 24);
		lblVers.TabIndex = 0;
		lblVers.Text = "OM.1.0";
		lblVers.TextAlign = ContentAlignment.MiddleLeft;
		lblVers.Visible = false;
		lblShipDDCaption.Anchor = AnchorStyles.Top;
		lblShipDDCaption.Font = new Font("BIZ UDゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
		lblShipDDCaption.ForeColor = Color.White;
		lblShipDDCaption.Location = new Point(768, 27);
		lblShipDDCaption.Name = "lblShipDDCaption";
		lblShipDDCaption.Size = new Size(24, 34);
		lblShipDDCaption.TabIndex = 0;
		lblShipDDCaption.Text = "日";
		lblShipDDCaption.TextAlign = ContentAlignment.MiddleLeft;
		lblShipMMCaption.Anchor = AnchorStyles.Top;
		lblShipMMCaption.Font = new Font("BIZ UDゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
		lblShipMMCaption.ForeColor = Color.White;
		lblShipMMCaption.Location = new Point(688, 27);
		lblShipMMCaption.Name = "lblShipMMCaption";
		lblShipMMCaption.Size = new Size(24, 34);
		lblShipMMCaption.TabIndex = 0;
		lblShipMMCaption.Text = "月";
		lblShipMMCaption.TextAlign = ContentAlignment.MiddleLeft;
		lblShipYYCaption.Anchor = AnchorStyles.Top;
		lblShipYYCaption.Font = new Font("BIZ UDゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
		lblShipYYCaption.ForeColor = Color.White;
		lblShipYYCaption.Location = new Point(608, 27);
		lblShipYYCaption.Name = "lblShipYYCaption";
		lblShipYYCaption.Size = new Size(24, 34);
		lblShipYYCaption.TabIndex = 0;
		lblShipYYCaption.Text = "年";
		lblShipYYCaption.TextAlign = ContentAlignment.MiddleLeft;
		lblShipDD.Anchor = AnchorStyles.Top;
		lblShipDD.Font = new Font("BIZ UDゴシック", 26.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
		lblShipDD.ForeColor = Color.White;
		lblShipDD.Location = new Point(712, 19);
		lblShipDD.Name = "lblShipDD";
		lblShipDD.Size = new Size(56, 34);
		lblShipDD.TabIndex = 0;
		lblShipDD.Text = "31";
		lblShipDD.TextAlign = ContentAlignment.MiddleLeft;
		lblShipMM.Anchor = AnchorStyles.Top;
		lblShipMM.Font = new Font("BIZ UDゴシック", 26.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
		lblShipMM.ForeColor = Color.White;
		lblShipMM.Location = new Point(632, 19);
		lblShipMM.Name = "lblShipMM";
		lblShipMM.Size = new Size(56, 34);
		lblShipMM.TabIndex = 0;
		lblShipMM.Text = "12";
		lblShipMM.TextAlign = ContentAlignment.MiddleLeft;
		lblShipYY.Anchor = AnchorStyles.Top;
		lblShipYY.Font = new Font("BIZ UDゴシック", 26.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
		lblShipYY.ForeColor = Color.White;
		lblShipYY.Location = new Point(520, 19);
		lblShipYY.Name = "lblShipYY";
		lblShipYY.Size = new Size(96, 34);
		lblShipYY.TabIndex = 0;
		lblShipYY.Text = "2025";
		lblShipYY.TextAlign = ContentAlignment.MiddleLeft;
		lblShipDate.Anchor = AnchorStyles.Top;
		lblShipDate.Font = new Font("BIZ UDゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
		lblShipDate.ForeColor = Color.White;
		lblShipDate.Location = new Point(456, 27);
		lblShipDate.Name = "lblShipDate";
		lblShipDate.Size = new Size(64, 34);
		lblShipDate.TabIndex = 0;
		lblShipDate.Text = "出荷日：";
		lblShipDate.TextAlign = ContentAlignment.MiddleLeft;
		pctBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		pctBar.BackColor = Color.DimGray;
		pctBar.Location = new Point(8, 64);
		pctBar.Name = "pctBar";
		pctBar.Size = new Size(1264, 4);
		pctBar.TabIndex = 1117;
		pctBar.TabStop = false;
		lblUserNm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		lblUserNm.ForeColor = Color.White;
		lblUserNm.Location = new Point(864, 32);
		lblUserNm.Name = "lblUserNm";
		lblUserNm.Size = new Size(200, 21);
		lblUserNm.TabIndex = 0;
		lblUserNm.Text = "[梱包工程][９]";
		lblUserNm.TextAlign = ContentAlignment.MiddleRight;
		usrTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		usrTime.BackColor = Color.Transparent;
		usrTime.ForeColor = Color.White;
		usrTime.Location = new Point(1072, 32);
		usrTime.Name = "usrTime";
		usrTime.Size = new Size(200, 21);
		usrTime.TabIndex = 0;
		usrTime.TabStop = false;
		lblFormNm.AutoSize = true;
		lblFormNm.Font = new Font("メイリオ", 27.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
		lblFormNm.ForeColor = Color.White;
		lblFormNm.Location = new Point(8, 12);
		lblFormNm.Name = "lblFormNm";
		lblFormNm.Size = new Size(221, 55);
		lblFormNm.TabIndex = 0;
		lblFormNm.Text = "lblFormNm";
		lblFormNm.TextAlign = ContentAlignment.MiddleLeft;
		lblFormNm.DoubleClick += lblFormNm_DoubleClick;
		lblDelvNotice.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		lblDelvNotice.BackColor = Color.Transparent;
		lblDelvNotice.Font = new Font("BIZ UDゴシック", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
		lblDelvNotice.ForeColor = Color.Yellow;
		lblDelvNotice.Location = new Point(840, 8);
		lblDelvNotice.Name = "lblDelvNotice";
		lblDelvNotice.Size = new Size(432, 21);
		lblDelvNotice.TabIndex = 0;
		lblDelvNotice.Text = "\u3000\u3000\u3000\u3000";
		lblDelvNotice.TextAlign = ContentAlignment.MiddleRight;
		lblDelvNotice.Visible = false;
		base.AutoScaleMode = AutoScaleMode.None;
		BackColor = Color.FromArgb(64, 64, 64);
		base.ClientSize = new Size(1280, 1024);
		base.Controls.Add(pnlHeader);
		base.FormBorderStyle = FormBorderStyle.None;
		base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.Name = "FrmInheritClient";
		base.ShowIcon = true;
		base.ShowInTaskbar = true;
		base.Tag = "";
		pnlHeader.ResumeLayout(false);
		pnlHeader.PerformLayout();
		((ISupportInitialize)pctBar).EndInit();
		ResumeLayout(false);
	}
}
