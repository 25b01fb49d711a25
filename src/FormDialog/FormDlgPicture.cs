/*
 * Shows, replaces, uploads and exports the report photos of one order in a dialog. The constructor
 * fills a dictionary from the rows of a stored procedure, keyed by "type-flag" strings, then
 * fetches each image. SetData then renders whichever entry matches the key selected in the combo
 * box. Picking a file puts a new entry under the selected key, saving walks every entry and
 * uploads and records it, and downloading writes the selected image to a chosen path. All handlers
 * share the dictionary, and lookups only match because the combo keys and the dictionary keys use
 * the same "number-number" form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Callalio.PcLibrary;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// Built for a single order: the id and number are fixed in the constructor, and every picture
    /// entry created here is stamped with them.
    /// </summary>
    public class FormDlgPicture : FormDlgBase
    {
        /// <summary>
        /// Passed to the stored procedure, stamped onto picked entries, and the only input to
        /// LoadFromDB's return value.
        /// </summary>
        private readonly long _orderId;
        /// <summary>
        /// Goes into the title and onto every entry, loaded or picked; loaded rows receive it after
        /// setObj.
        /// </summary>
        private readonly string _orderNum;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pbxImage;
        private DevExpress.XtraEditors.SimpleButton btnPictureSave;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.SimpleButton btnPictureAdd;
        private DevExpress.XtraEditors.LabelControl lbRegPersonName;
        private DevExpress.XtraEditors.LabelControl lbRegTime;
        private DevExpress.XtraEditors.ComboBoxEdit cbReportFlag;
        private DevExpress.XtraEditors.SimpleButton btnPictureDownload;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        /// <summary>
        /// Keyed by "{reportTypeCd}-{reportFlag}", so type 3 and flag 2 give "3-2", the same format
        /// as the combo keys, and a lookup by the selected key finds that slot's entry. There is at
        /// most one entry per key. The field initializer runs before the constructor body, so the
        /// dictionary exists before any handler or load step touches it.
        /// </summary>
        private Dictionary<string, ObjOrderReport> _pictures = new Dictionary<string, ObjOrderReport>();

        public FormDlgPicture ( long orderId , string orderNum )
        {
            // Must run first: it creates the controls and wires SelectedIndexChanged, and
            // InitControl needs both.
            InitializeComponent ();

            _orderId = orderId;
            _orderNum = orderNum;
            Text = "사진 확인 - " + orderNum;

            // The order matters. The combo box needs its items before SetData reads the selected
            // key, and images must be fetched before SetData shows them. The load steps' results
            // are not checked, so a failed load leaves fewer entries, and those slots render as
            // empty.
            InitControl ();
            LoadFromDB();
            LoadPicture();
            SetData ();
        }


        private void InitControl()
        {
            KnDevexpressFunc.ComboBoxAddItem(cbReportFlag, "3-1", "과적");
            KnDevexpressFunc.ComboBoxAddItem(cbReportFlag, "3-2", "배송완료");
            KnDevexpressFunc.ComboBoxAddItem(cbReportFlag, "4-1", "서명 확인");
            KnDevexpressFunc.ComboBoxAddItem(cbReportFlag, "3-4", "기타");
            // If selecting an item raises SelectedIndexChanged, SetData runs here against a
            // still-empty dictionary. That only shows the empty state, because the constructor
            // calls SetData again at the end.
            KnDevexpressFunc.ComboBoxSetSelectByKey(cbReportFlag, "3-1", true);
        }

        /// <summary>
        /// Runs the image-list procedure with the login key and order id and turns each row into an
        /// entry. Any exception is only logged, and rows added before it stay. The result depends
        /// on _orderId alone: an id of 0 gives false even if rows were loaded.
        /// </summary>
        private bool LoadFromDB ()
        {
            try
            {
                DataTable dt = null;
                using (var conn = ModelDBServer.getConnection())
                {
                    // If the connection does not open, nothing is loaded and nothing is logged.
                    if ( conn.openDB () )
                    {
                        conn.addParameter ( "@_login_key" , AppCore.Instance.getLoginUserLoginKey () );
                        conn.addParameter ( "@_order_id" , _orderId );
                        dt = conn.execDatatableProcedure ( "ccp_OrderProcessReport_ImageList" );
                        // A null or empty table leaves the dictionary empty, so every slot renders
                        // as empty.
                        if ( null != dt && 0 < dt.Rows.Count )
                        {
                            foreach ( DataRow row in dt.Rows )
                            {
                                var pic = new ObjOrderReport ();
                                pic.setObj ( row );
                                pic.orderNum = _orderNum;
                                // Add, not the indexer: a second row with the same type and flag
                                // throws, and the loop ends in the catch below with the earlier
                                // rows kept.
                                _pictures.Add ( string.Format ( "{0}-{1}" , pic.reportTypeCd , pic.reportFlag ) , pic );
                            }
                        }
                    }
                }
            }
            catch ( Exception ex )
            {
                KnLog.writeLog ( ex.Message );
            }

            return 0 < _orderId;
        }

        /// <summary>
        /// Fetches the image of each entry. The first exception ends the loop, so entries not yet
        /// reached are not fetched. It then returns false; otherwise it returns true.
        /// </summary>
        private bool LoadPicture ()
        {
            try
            {
                foreach( var pic in _pictures.Values)
                {
                    pic.loadImageFromWeb();
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Renders the selected slot in one of three states. With no entry, or an entry with no
        /// image, both buttons show and the picture and labels are blank. With an image, the
        /// picture, registrant and time are shown, and the buttons depend on the key. For a key
        /// starting with '4', such as "4-1", both Add and Save are hidden, so the image can only be
        /// viewed or downloaded. Any other key, such as "3-2", keeps both buttons and relabels Add
        /// for replacing.
        /// </summary>
        private void SetData ()
        {
            if ( true == _pictures.ContainsKey ( KnDevexpressFunc.ComboBoxGetSelectedItemKey ( cbReportFlag ) ) )
            {
                var pic = _pictures[KnDevexpressFunc.ComboBoxGetSelectedItemKey ( cbReportFlag )];
                // An entry whose image is still null after loading is shown like a missing entry,
                // so the user can add a picture to that slot.
                if ( null == pic.image )
                {
                    btnPictureAdd.Visible = true;
                    btnPictureSave.Visible = true;

                    btnPictureAdd.Text = "사진 추가";
                    pbxImage.Image = null;
                    lbRegPersonName.Text = "";
                    lbRegTime.Text = "";
                }
                else
                {
                    // Indexing [0] needs a non-empty key; each of the four keys set in InitControl
                    // has one.
                    if (KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbReportFlag)[0] == '4')
                    {
                        btnPictureAdd.Visible = false;
                        btnPictureSave.Visible = false;
                    }
                    else
                    {
                        btnPictureAdd.Visible = true;
                        btnPictureSave.Visible = true;

                        btnPictureAdd.Text = "사진 변경";
                    }

                    pbxImage.Image = pic.image;
                    lbRegPersonName.Text = pic.regPersonName;
                    // DateTime.MinValue stands for "no time" and gives a blank label; any other
                    // value is shown to the minute.
                    lbRegTime.Text = pic.regDatetime == DateTime.MinValue ? "" : pic.regDatetime.ToString("yyyy.MM.dd HH:mm");
                }
            }
            else
            {
                 btnPictureAdd.Visible = true;
                 btnPictureSave.Visible = true;

                btnPictureAdd.Text = "사진 추가";
                pbxImage.Image = null;
                lbRegPersonName.Text = "";
                lbRegTime.Text = "";
            }
        }

        /// <summary>
        /// Lets the user pick an image file and stores it under the selected key, replacing any
        /// loaded or earlier picked entry. Nothing is uploaded until Save.
        /// </summary>
        private void BtnPictureAdd_Click ( object sender , EventArgs e )
        {
            openFileDialog.Title = "첨부파일 추가";
            openFileDialog.DefaultExt = "jpg;gif;jpeg;bmp;png";
            openFileDialog.Filter = "Image files (*.jpg;*.gif;*.jpeg;*.bmp;*.png)|*.jpg;*.gif;*.jpeg;*.bmp;*.png";
            if ( DialogResult.OK == openFileDialog.ShowDialog () )
            {
                // If the file has vanished, nothing is stored, but SetData still refreshes the
                // view.
                if ( File.Exists ( openFileDialog.FileName ) )
                {
                    var fi = new FileInfo ( openFileDialog.FileName );
                    // Splits the selected key back into numbers: "3-4" gives {3, 4}, so
                    // reportTypeCd 3 and reportFlag 4, which rebuild the same key the dictionary
                    // uses.
                    int[] key = KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbReportFlag).Split('-').Select(s => KnUtil.parseInt32(s.ToString())).ToArray();

                    var pic = new ObjOrderReport ();
                    pic.orderId = _orderId;
                    pic.orderNum = _orderNum;
                    pic.reportTypeCd = key[0];
                    pic.reportFlag = key[1];
                    pic.reportText = fi.Name;
                    // reportDataNid 0 is what PicturesSave uses to count a picked entry as failed
                    // when its upload fails.
                    pic.reportDataNid = 0;
                    pic.regPersonName = AppCore.Instance.getLoginUserObj ().m_company_user_name;
                    pic.file_url = fi.FullName;
                    // Image.FromFile keeps the file locked while the image lives. A file that is
                    // not a valid image throws out of this handler before the entry is stored.
                    pic.image = System.Drawing.Image.FromFile(fi.FullName);

                    // The indexer overwrites, so picking twice for one slot keeps only the last
                    // file.
                    _pictures[KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbReportFlag)] = pic;
                }

                SetData ();
            }
        }

        private void BtnPictureSave_Click ( object sender , EventArgs e )
        {
            // Only a Yes answer saves; SetData then refreshes the current slot.
            if ( DialogResult.Yes == KnDevexpressFunc.showMessage ( "저장하시겠습니까?" , MessageBoxButtons.YesNo , MessageBoxIcon.Question ) )
            {
                PicturesSave ();

                SetData ();
            }
        }

        /// <summary>
        /// Uploads every entry and writes its record. It returns false only when an exception stops
        /// the loop; that and per-item failures are reported to the user.
        /// </summary>
        private bool PicturesSave ()
        {
            // Example: two loaded entries plus one picked entry whose upload and record write both
            // succeed give okCount 1 and errorCount 0, so the success message shows. Skipped
            // loaded entries count in neither total.
            var okCount = 0;
            var errorCount = 0;

            try
            {
                foreach ( var pic in _pictures.Values )
                {
                    // Every entry is sent again, including unchanged ones loaded from the server.
                    // A loaded entry has no local file, so its saveToWeb returns false and it is
                    // skipped; a picked one (reportDataNid 0) whose upload fails is a failure.
                    if ( pic.saveToWeb () )
                    {
                        var result = pic.saveToDB();

                        // A positive ResultCode counts as success. Zero or negative counts as a
                        // failure, even though the upload has already happened.
                        if ( 0 < result.ResultCode )
                            okCount ++;
                        else
                            errorCount ++;
                    }
                    else if ( 0 == pic.reportDataNid )
                        errorCount ++;
                }
            }
            catch ( Exception ex )
            {
                // The cursor is reset on both exits; this method never changes it itself.
                Cursor = Cursors.Default;

                KnDevexpressFunc.showMessage ( "저장이 실패 하였습니다.\n" + ex.Message , "실패" , MessageBoxButtons.OK , MessageBoxIcon.Error );

                return false;
            }

            Cursor = Cursors.Default;

            // A single failure is enough to show the failure message with both counts. Otherwise
            // the success message shows, even when nothing was uploaded.
            if ( 0 < errorCount )
                KnDevexpressFunc.showMessage ( "저장이 실패 하였습니다.\n성공 : " + okCount.ToString () + "\n실패 : " + errorCount.ToString () , "실패" , MessageBoxButtons.OK , MessageBoxIcon.Error );
            else
                KnDevexpressFunc.showMessage ( "저장 하였습니다." , "성공" , MessageBoxButtons.OK , MessageBoxIcon.Information );

            // True means the loop finished, not that every item succeeded.
            return true;
        }

        /// <summary>
        /// Each change of slot re-renders from the dictionary, so an unsaved picked image reappears
        /// when the user returns to its slot.
        /// </summary>
        private void CbReportFlag_SelectedIndexChanged ( object sender , EventArgs e )
        {
            SetData ();
        }

        private void BtnPictureDownload_Click ( object sender , EventArgs e )
        {
            ExportToPicture();
        }

        //이미지를 저장하는 함수
        private void ExportToPicture ()
        {
            int[] key = KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbReportFlag).Split('-').Select(s => KnUtil.parseInt32(s.ToString())).ToArray();
            // Without the export authority nothing happens and no message is shown. The same is
            // true when the slot has no entry or no image.
            if ( AppCore.Instance.getLoginUserObj ().isHaveAuthority ( ObjCompanyUserAuthority.TYPE.COMPANY_USER_EXCEL_EXPROT ) )
            {
                #region 이미지를 다운로드 하는 프로그램

                if(_pictures.ContainsKey(KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbReportFlag)))
                {
                    if (_pictures[KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbReportFlag)].image != null)
                    {
                        // The extension is the text after the last dot of reportText: "a.b.png"
                        // gives "png". A name with no dot makes LastIndexOf return -1, so
                        // Substring(0) returns the whole name.
                        string strTitle = _pictures[KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbReportFlag)].reportText.Substring(_pictures[KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbReportFlag)].reportText.LastIndexOf('.') + 1);

                        saveFileDialog.Title = "파일 저장";
                        saveFileDialog.DefaultExt = strTitle;
                        saveFileDialog.Filter = strTitle + "files (*." + strTitle + ")| *." + strTitle;
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            string strFilePath = saveFileDialog.FileName;

                            // An empty path is skipped without a message.
                            if (strFilePath != "")
                            {
                                try
                                {
                                    // The original image is saved in its own format, not the
                                    // scaled view shown in the picture box. A copy is encoded,
                                    // because a loaded image's source stream is already closed.
                                    Image img = _pictures[KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbReportFlag)].image;
                                    using (Bitmap bmp = new Bitmap(img))
                                    {
                                        bmp.Save(strFilePath, img.RawFormat);
                                    }

                                    KnDevexpressFunc.showMessage("파일을 저장했습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                catch (Exception ex)
                                {
                                    // Any error from creating or saving the copy is shown to the
                                    // user and not rethrown.
                                    KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// base.Dispose also disposes the form's child controls. The components container is
        /// disposed only when it has been created.
        /// </summary>
        protected override void Dispose ( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose ();
            }
            base.Dispose ( disposing );
        }

        /// <summary>
        /// Creates, places and wires the controls. BeginInit/SuspendLayout and their
        /// EndInit/ResumeLayout counterparts bracket the property setup so it applies as one batch.
        /// </summary>
        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDlgPicture));
            this.pbxImage = new System.Windows.Forms.PictureBox();
            this.btnPictureSave = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btnPictureAdd = new DevExpress.XtraEditors.SimpleButton();
            this.lbRegPersonName = new DevExpress.XtraEditors.LabelControl();
            this.lbRegTime = new DevExpress.XtraEditors.LabelControl();
            this.cbReportFlag = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnPictureDownload = new DevExpress.XtraEditors.SimpleButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReportFlag.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxImage
            // 
            this.pbxImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxImage.Location = new System.Drawing.Point(12, 49);
            this.pbxImage.Name = "pbxImage";
            this.pbxImage.Size = new System.Drawing.Size(700, 688);
            // Zoom fits the whole image in the box and keeps its aspect ratio. The four-side
            // anchor makes the box grow and shrink with the form.
            this.pbxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImage.TabIndex = 0;
            this.pbxImage.TabStop = false;
            // 
            // btnPictureSave
            // 
            this.btnPictureSave.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.btnPictureSave.Location = new System.Drawing.Point(230, 12);
            this.btnPictureSave.Name = "btnPictureSave";
            this.btnPictureSave.Size = new System.Drawing.Size(115, 31);
            this.btnPictureSave.TabIndex = 2;
            this.btnPictureSave.Text = "사진 저장";
            this.btnPictureSave.Click += new System.EventHandler(this.BtnPictureSave_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // btnPictureAdd
            // 
            this.btnPictureAdd.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.add_16x16;
            this.btnPictureAdd.Location = new System.Drawing.Point(109, 12);
            this.btnPictureAdd.Name = "btnPictureAdd";
            this.btnPictureAdd.Size = new System.Drawing.Size(115, 31);
            this.btnPictureAdd.TabIndex = 1;
            this.btnPictureAdd.Text = "사진 추가";
            this.btnPictureAdd.Click += new System.EventHandler(this.BtnPictureAdd_Click);
            // 
            // lbRegPersonName
            // 
            this.lbRegPersonName.Appearance.Options.UseTextOptions = true;
            this.lbRegPersonName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbRegPersonName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRegPersonName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lbRegPersonName.Location = new System.Drawing.Point(417, 12);
            this.lbRegPersonName.Name = "lbRegPersonName";
            this.lbRegPersonName.Size = new System.Drawing.Size(136, 17);
            this.lbRegPersonName.TabIndex = 102;
            this.lbRegPersonName.Text = "등록한 사람";
            // 
            // lbRegTime
            // 
            this.lbRegTime.Appearance.Options.UseTextOptions = true;
            this.lbRegTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbRegTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRegTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lbRegTime.Location = new System.Drawing.Point(417, 26);
            this.lbRegTime.Name = "lbRegTime";
            this.lbRegTime.Size = new System.Drawing.Size(136, 17);
            this.lbRegTime.TabIndex = 103;
            this.lbRegTime.Text = "등록한 시간";
            // 
            // cbReportFlag
            // 
            this.cbReportFlag.Location = new System.Drawing.Point(12, 12);
            this.cbReportFlag.Name = "cbReportFlag";
            this.cbReportFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbReportFlag.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbReportFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cbReportFlag.Properties.Appearance.Options.UseFont = true;
            this.cbReportFlag.Properties.AutoHeight = false;
            this.cbReportFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Typing is disabled, so the selected key can only come from one of the items added in
            // InitControl.
            this.cbReportFlag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbReportFlag.Size = new System.Drawing.Size(91, 20);
            this.cbReportFlag.TabIndex = 0;
            // Wired before InitControl runs, so selection changes made there can already reach
            // SetData.
            this.cbReportFlag.SelectedIndexChanged += new System.EventHandler(this.CbReportFlag_SelectedIndexChanged);
            // 
            // btnPictureDownload
            // 
            this.btnPictureDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPictureDownload.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.btnPictureDownload.Location = new System.Drawing.Point(597, 12);
            this.btnPictureDownload.Name = "btnPictureDownload";
            this.btnPictureDownload.Size = new System.Drawing.Size(115, 31);
            this.btnPictureDownload.TabIndex = 3;
            this.btnPictureDownload.Text = "사진 다운로드";
            this.btnPictureDownload.Click += new System.EventHandler(this.BtnPictureDownload_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(351, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 17);
            this.labelControl1.TabIndex = 105;
            this.labelControl1.Text = "등록시간 :";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.Location = new System.Drawing.Point(351, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 17);
            this.labelControl2.TabIndex = 104;
            this.labelControl2.Text = "등록자    :";
            // 
            // FormDlgPicture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 748);
            // Controls added earlier sit higher in the z-order, so the labels and buttons stay
            // above the picture box, which is added last.
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnPictureDownload);
            this.Controls.Add(this.cbReportFlag);
            this.Controls.Add(this.lbRegTime);
            this.Controls.Add(this.lbRegPersonName);
            this.Controls.Add(this.btnPictureAdd);
            this.Controls.Add(this.btnPictureSave);
            this.Controls.Add(this.pbxImage);
            this.Name = "FormDlgPicture";
            this.Text = "사진 확인";
            ((System.ComponentModel.ISupportInitialize)(this.pbxImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReportFlag.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
