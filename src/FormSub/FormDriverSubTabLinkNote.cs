/*
 * Shows the link-note entries assigned to one driver in a grid, with an edit strip above it for
 * partner type, partner rider ID and memo. The constructor fills the type combo from the
 * ccp_ExternalPartnerType_List procedure, adds the grid columns, then binds the driver's rows from
 * ccp_DriverExternalPartnerInfo_List. Focusing a grid row copies that row into the editors. Save
 * builds an ObjDriverLinkNote from the editors, while delete builds one from the focused grid row.
 * Both then reload the grid. The stored driver id and the bound DataTable are the state these
 * steps share.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormDriverSubTabLinkNote : FormDlgSubBase
    {
        /// <summary>
        /// Set once in the constructor. It is passed to the list procedure and written into every
        /// object saved. A value of zero or less stops the list from loading.
        /// </summary>
        private readonly int _driverId;

        /// <summary>
        /// FormDriverSubTabLinkNote 생성자
        /// </summary>
        /// <param name="driverId"></param>
        public FormDriverSubTabLinkNote(int driverId)
        {
            // Must run first, because every later step reads or changes the designer-created
            // controls.
            InitializeComponent();

            _driverId = driverId;

            // The combo items are added before any row is bound, because the focus handler selects
            // the combo entry by partner_type key and that key has to exist as an item.
            InitDlgControl();
            // Columns are defined before LoadLinkNoteList assigns the DataSource, so the bound
            // fields line up with the configured columns.
            InitView();
            LoadLinkNoteList();
        }

        #region 컨트롤 초기화, 기사가 배정된 링크노트 목록 가져오기
        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void InitDlgControl()
        {
            GetLinkNoteTypeList();
        }

        /// <summary>
        /// DB에서 협력사 구분 목록 가져오기
        /// </summary>
        private void GetLinkNoteTypeList()
        {
            // 항목 클리어
            CbLinkNoteType.Properties.Items.Clear();

            // DB에서 데이터 가져오기
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                // If the connection does not open, the combo stays cleared and no message is
                // shown.
                if (conn.openDB())
                {
                    // 프로시저 변수 설정
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                    // DataTable 변수에 DB 데이터 저장
                    DataTable dt = conn.execDatatableProcedure("ccp_ExternalPartnerType_List");

                    // DataTable 데이터 유효성 체크
                    if (dt != null)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            // partner_type is the item key and partner_name is the shown text. The
                            // key is what gets validated, saved and matched from grid rows.
                            KnDevexpressFunc.ComboBoxAddItem(CbLinkNoteType, row["partner_type"].ToString(), row["partner_name"].ToString());
                        }

                        if (dt.Rows.Count > 0)
                        {
                            // Preselects the first type so a new entry starts with a valid choice.
                            KnDevexpressFunc.ComboBoxSetSelectByKey(CbLinkNoteType, dt.Rows[0]["partner_type"].ToString(), true);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Grid유형 구성
        /// </summary>
        public void InitView()
        {
            GridView gridView = (GridView)GcLinkNote.MainView;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);

            if (null != gridView)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(GvLinkNote, this.Font);
                // With auto width off, the fixed widths below are kept, and the grid scrolls
                // sideways instead of squeezing the columns.
                GvLinkNote.OptionsView.ColumnAutoWidth = false;

                // These field names must match the columns returned by
                // ccp_DriverExternalPartnerInfo_List and the keys read in
                // GvLinkNote_FocusedRowObjectChanged.
                KnDevexpressFunc.gridviewColumnAdd(GvLinkNote, "협력사 타입", "partner_type", 110, false, DevExpress.Utils.HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(GvLinkNote, "협력사 구분", "partner_name", 110, true, DevExpress.Utils.HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(GvLinkNote, "협력사 라이더 아이디", "partner_driver_code", 150, true, DevExpress.Utils.HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(GvLinkNote, "메모", "memo", 200, true, DevExpress.Utils.HorzAlignment.Near);
            }
        }


        /// <summary>
        /// 해당 기사 외부협력사 목록 가져오기
        /// </summary>
        private void LoadLinkNoteList()
        {
            // A driver id of zero or less loads nothing and leaves the grid with whatever it
            // already showed.
            if (0 >= _driverId)
            {
                return;
            }

            // 해당 기사의 링크노트 목록 가져오기
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    // Only the given driver's rows are requested. The login key is sent with every
                    // procedure call in this form.
                    conn.addParameter("@_driver_id", _driverId);

                    DataTable dt = conn.execDatatableProcedure("ccp_DriverExternalPartnerInfo_List");
                    if (null != dt)
                    {
                        SetGridView(dt);
                    }
                }
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void SetGridView(DataTable dt)
        {
            ObjDriverLinkNote.MakeTableSchema(ref dt);
            GcLinkNote.DataSource = dt;
        }
        #endregion

        #region 그리드뷰 이벤트 처리(Grid 포커스 변경에 따른 처리)
        /// <summary>
        /// Grid의 행 선택이 변경된 경우
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GvLinkNote_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Returns null when no data row is focused, for example in an empty grid. The editors
            // then keep their previous values.
            DataRow dr = GvLinkNote.GetFocusedDataRow();
            if (null == dr)
            {
                return;
            }

            KnDevexpressFunc.ComboBoxSetSelectByKey(CbLinkNoteType, dr["partner_type"].ToString(), true);
            // Values are trimmed, so a save right after selecting a row sends the same text
            // without padding.
            TbxPartnerDriverCode.Text = dr["partner_driver_code"].ToString().Trim();
            TbxMemo.Text = dr["memo"].ToString().Trim();
        }
        #endregion

        #region 저장-신규 저장/ 수정 저장
        /// <summary>
        /// 저장 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            LinkNoteSave();
        }

        /// <summary>
        /// 입력폼에서 설정된 데이터를 DB에 저장하는 프로시저 호출
        /// </summary>
        private void LinkNoteSave()
        {
            // 저장시 입력항목 체크
            string strChk = SaveValidationCheck();
            // An empty string means every check passed. Otherwise it holds the message of the
            // first failed check.
            if (0 < strChk.Length)
            {
                KnDevexpressFunc.showMessage(strChk, "경고", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ObjDriverLinkNote objDriverLinkNote = new ObjDriverLinkNote();
            SetControlToObj(ref objDriverLinkNote);
            ObjProcedureResult result = objDriverLinkNote.SaveToDB();

            // A positive ResultCode counts as success. A zero or negative code shows a failure box
            // only when a message came back, so a failure with an empty message stays silent.
            if (0 < result.ResultCode)
            {
                KnDevexpressFunc.showMessage(result.ResultMessage, "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else if (0 < result.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // 외부협력사 목록 갱신
            LoadLinkNoteList();
        }


        /// <summary>
        /// 링크노트 정보 저장 항목 체크
        /// </summary>
        /// <returns></returns>
        private string SaveValidationCheck()
        {
            // The type is checked before the rider ID, so only one message is shown at a time. The
            // memo is optional.
            if (0 >= KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbLinkNoteType).Length)
            {
                return "협력사 구분이 선택되지 않았습니다.";
            }

            if (0 >= TbxPartnerDriverCode.Text.Trim().Length)
            {
                return "협력사 라이더 아이디가 입력되지 않았습니다.";
            }

            return "";
        }

        /// <summary>
        /// Control에 설정된 항목을 objDriverLinkNote 객체 변수에 설정
        /// </summary>
        /// <param name="objDriverLinkNote"></param>
        private void SetControlToObj(ref ObjDriverLinkNote objDriverLinkNote)
        {
            // The object takes the editor contents, not the focused grid row, so whatever is typed
            // is what gets sent to SaveToDB.
            objDriverLinkNote.partner_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbLinkNoteType);
            objDriverLinkNote.partner_driver_code = TbxPartnerDriverCode.Text.Trim();
            // The driver id comes from the constructor, so every save is tied to this form's
            // driver.
            objDriverLinkNote.driver_id = _driverId;
            objDriverLinkNote.memo = TbxMemo.Text.Trim();
        }
        #endregion

        #region 삭제
        /// <summary>
        /// 삭제 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            LinkNoteDelete();
        }

        /// <summary>
        /// DB데이터 삭제 프로시저 호출
        /// </summary>
        private void LinkNoteDelete()
        {
            // A negative handle means no data row is focused, as in an empty grid.
            if (0 > GvLinkNote.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("선택한 정보가 없습니다", "링크노트 정보 삭제", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Answering No returns before the cursor changes or the database is touched.
            if (DialogResult.No == KnDevexpressFunc.showMessage("선택한 정보를 삭제하시겠습니까?", "경고", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // The object is filled from the focused grid row, not from the editors, so unsaved
            // text in the boxes does not change which entry is deleted.
            DataRow dr = GvLinkNote.GetDataRow(GvLinkNote.FocusedRowHandle);
            ObjDriverLinkNote objDriverLinkNote = new ObjDriverLinkNote();
            objDriverLinkNote.SetObj(dr);
            ObjProcedureResult result = objDriverLinkNote.Delete();

            if (0 < result.ResultCode)
            {
                KnDevexpressFunc.showMessage(result.ResultMessage, "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else if (0 < result.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // 외부협력사 목록 갱신
            LoadLinkNoteList();

            // Restored only after the grid has been reloaded, so the wait cursor covers both the
            // delete and the refresh.
            this.Cursor = Cursors.Default;
        }
        #endregion
    }
}
