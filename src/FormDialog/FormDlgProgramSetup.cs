/*
 * Runs the per-user program settings dialog: grid row height and font size, call-state colours,
 * skin, sound toggles, default order tab, map auto-activation and map type. Each setting is read
 * from and written to the "PROGRAM_SETUP" section of a ModelDevice config, keyed by the logged-in
 * user's login id. The constructor fills the combo boxes and the skin gallery. The Load handler
 * then copies stored values into the controls. Saving closes other windows, writes each group,
 * pushes grid changes to the forms still open and signals the parent with callback 1. Separate
 * buttons restore grid defaults and delete this user's layout files, or delete several of this
 * user's config sections outright.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Media;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgProgramSetup : FormDlgBase
    {
        public FormDlgProgramSetup(Form _parent, MyCallbackFunc _call_back)
        {
            // Order matters here: InitializeComponent creates the controls the later calls use,
            // and initDlgControl must add the combo items before the Load handler selects stored
            // keys in them.
            InitializeComponent();

            setBaseFormData(_parent, _call_back, DLG_TYPE.PROGRAM_SETUP, false);

            // 다이얼로그 폼 위치 이동
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // 컨트롤 데이터 초기화
            initDlgControl();
        }

        //------ event ----------------------------------------------
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // 확인 메시지
            DialogResult res = KnDevexpressFunc.showMessage("설정 하신 내용을 저장 하시겠습니까?\n\n※ 열려 있는 모든 창이 닫힙니다.", "저장", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Any answer other than Yes leaves the dialog open and nothing written.
            if (DialogResult.Yes != res)
            {
                return;
            }

            // Runs before any writes, so the grid loops in SaveGridRowHeight and SaveGridFontSize
            // only reach forms that are still open afterwards, chiefly the main form and this
            // dialog.
            allFormClose();

            // 그리드 행 높이 저장
            SaveGridRowHeight();
            // Row height and font size are each written and then applied to open grids, one after
            // the other.
            SaveGridFontSize();

            // 상태 색상 정보 저장
            SaveOrderStateColor();

            // 테마 선택
            SaveSkin();

            // 소리 설정 저장
            SaveSoundUsing();

            // 접수 설정
            SaveOrderSetup();

            // 맵 타입 설정
            SaveMapType();
            
            // Callback 1 goes out only after every group has been written, so the stored values
            // are already updated when the parent receives it; the skin gallery handler uses code
            // 2 instead.
            sendCallback(1);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Re-reads the stored skin and applies it again, so a skin picked in the gallery but
            // not saved is replaced by the stored one before the dialog closes.
            LoadSkin();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void initDlgControl()
        {
            // 접수화면 기본 설정
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_dlg_tab_type, ((int)AppCore.TAB_TYPE.DELIVERY_NORMAL_ORDER).ToString(), "음식배달");
            // Combo keys are the enum values turned into strings; LoadOrderSetup selects by these
            // same strings and SaveOrderSetup stores the selected key as text.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_dlg_tab_type, ((int)AppCore.TAB_TYPE.QUICK_NORMAL_ORDER).ToString(), "퀵(심부름)");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_dlg_tab_type, ((int)AppCore.TAB_TYPE.NORMAL_ORDER_UNKNOWN).ToString(), true);

            // 지도 선택 범위
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_map_type, ((int)AppCore.MAP_TYPE.KAKAO).ToString(), "카카오");
            // The map combo uses the same key scheme. SaveMapType parses the selected key back
            // into a number, and LoadMapType turns the stored number back into a key string.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_map_type, ((int)AppCore.MAP_TYPE.NAVER).ToString(), "네이버");
            // This is only the starting selection; LoadMapType replaces it during Load with the
            // stored or fallback key.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_map_type, ((int)AppCore.MAP_TYPE.KAKAO).ToString(), true);

            // 원하는 정보로 스킨 갤러리를 초기화합니다.
            SkinHelper.InitSkinGallery(ctr_skin_select, true, true, true);
        }

        // 다이얼로그 폼 로딩 완료
        private void FormDlgProgramSetup_Load(object sender, EventArgs e)
        {
            // 그리드 행 높이 읽기
            LoadGridRowHeight();

            // 그리드 글자 크기
            LoadGridFontSize();

            // 상태별 색상 설정치 읽기
            LoadOrderStateColor();

            // 스킨 불러오기
            LoadSkin();

            // 소리 설정 로드
            LoadSoundUsing();

            // 접수 설정
            LoadOrderSetup();

            // 맵 타입 설정
            LoadMapType();
        }

        // 폼이 닫히고 난 후 발생하는 이벤트
        private void FormDlgProgramSetup_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        // 그리드 행 높이 읽기
        private void LoadGridRowHeight()
        {
            // Starts at 22, and readConfigInt is also given 22 as its fallback. A stored 30 shows
            // 30. A stored 0 or a negative value fails the check below and leaves 22.
            ctr_spin_row_height.EditValue = 22;
            ModelDevice _model_device = new ModelDevice();

            if (null != _model_device)
            {
                long _height = _model_device.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "grid_row_height", 22);
                if (0 < _height)
                {
                    ctr_spin_row_height.EditValue = _height;
                }
            }
        }

        // 그리드 글자 크기
        private void LoadGridFontSize()
        {
            // Same pattern as the row height, with 10 as the start value and fallback; zero or
            // negative stored values leave 10.
            ctr_spin_font_size.EditValue = 10;
            ModelDevice _model_device = new ModelDevice();

            if (null != _model_device)
            {
                long _font_size = _model_device.readConfigInt("PROGRAM_SETUP",
                                                              AppCore.Instance.getLoginUserObj().m_login_id,
                                                              "grid_font_size",
                                                              10);
                if (0 < _font_size)
                {
                    ctr_spin_font_size.EditValue = _font_size;
                }
            }
        }

        // 스킨 불러오기
        private void LoadSkin()
        {
            ModelDevice _model_device = new ModelDevice();

            if (null != _model_device)
            {
                String _skin_name = "";

                // The application type only chooses the fallback name passed to readConfigString.
                // Every branch reads the same section and key, so a stored skin_name applies
                // whatever the type is. For example, KHAN with no entry gets "Caramel".
                switch (AppCore.Instance.getAppType())
                {
                    case AppCore.APP_TYPE.KHAN:
                        {
                            _skin_name = _model_device.readConfigString("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "skin_name", "Caramel");
                        }
                        break;
                    case AppCore.APP_TYPE.SYVATRO:
                        {
                            _skin_name = _model_device.readConfigString("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "skin_name", "Office 2007 Black");
                        }
                        break;
                    case AppCore.APP_TYPE.NICE:
                        {
                            _skin_name = _model_device.readConfigString("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "skin_name", "Office 2016 Colorful");
                        }
                        break;
                    case AppCore.APP_TYPE.VELRAREL:
                        {
                            _skin_name = _model_device.readConfigString("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "skin_name", "Office 2013 White");
                        }
                        break;

                    case AppCore.APP_TYPE.ZALNERIO:
                    case AppCore.APP_TYPE.VOLT:
                    case AppCore.APP_TYPE.DORMELIX:
                    case AppCore.APP_TYPE.BELVETRO:
                    case AppCore.APP_TYPE.RENBEREL:
                    case AppCore.APP_TYPE.FIRST:
                        {
                            _skin_name = _model_device.readConfigString("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "skin_name", "The Bezier");
                        }
                        break;
                    case AppCore.APP_TYPE.ZENMERIX:
                    case AppCore.APP_TYPE.CALBETIX:
                    case AppCore.APP_TYPE.PELNEFEN:
                        {
                            _skin_name = _model_device.readConfigString("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "skin_name", "Visual Studio 2013 Blue");
                        }
                        break;
                    case AppCore.APP_TYPE.OBVATRA:
                    case AppCore.APP_TYPE.MELNEVIK:
                    case AppCore.APP_TYPE.TIMING:
                    case AppCore.APP_TYPE.JALMETODELIVERY:
                    case AppCore.APP_TYPE.DORVEVEL:
                    case AppCore.APP_TYPE.WELLEVO:
                    case AppCore.APP_TYPE.OBROVO:
                    case AppCore.APP_TYPE.ZALTEZO:
                    case AppCore.APP_TYPE.NONSTOP:
                    case AppCore.APP_TYPE.BEST:
                    case AppCore.APP_TYPE.GALTEMEX:
                    case AppCore.APP_TYPE.PELREDOR:
                    case AppCore.APP_TYPE.BRIRADOR:
                    case AppCore.APP_TYPE.ZENVALIN:
                    case AppCore.APP_TYPE.INFRA:
                    case AppCore.APP_TYPE.LANDELIA:
                    case AppCore.APP_TYPE.GGR:
                    case AppCore.APP_TYPE.ELRONOR:
                    case AppCore.APP_TYPE.MIVETEC:
                    case AppCore.APP_TYPE.LANMELIN:
                    case AppCore.APP_TYPE.NORMEVAN:
                    case AppCore.APP_TYPE.DREAM:
                    case AppCore.APP_TYPE.RALVATEC:
                    case AppCore.APP_TYPE.BRADAREX:
                    case AppCore.APP_TYPE.VELVILOR:
                    case AppCore.APP_TYPE.NEXT:
                    case AppCore.APP_TYPE.FESTA:
                    case AppCore.APP_TYPE.OBRANEX:
                    case AppCore.APP_TYPE.UFO:
                    case AppCore.APP_TYPE.HANDAEATS:
                    case AppCore.APP_TYPE.CALMEVEX:
                    case AppCore.APP_TYPE.VROONGNETWORKS:
                        {
                            _skin_name = _model_device.readConfigString("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "skin_name", "Office 2013 Light Gray");
                        }
                        break;
                    // Types not listed above fall back to "The Bezier", the same as the ZALNERIO
                    // group.
                    default:
                        {
                            _skin_name = _model_device.readConfigString("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "skin_name", "The Bezier");
                        }
                        break;
                }
                
                // Assigning EditValue can raise ctr_skin_select_EditValueChanged, which records
                // the name and sends callback 2, both during Load and when cancelling.
                ctr_skin_select.EditValue = _skin_name;
                // SetSkinStyle changes the default look-and-feel, so every DevExpress control that
                // follows it takes the skin, not only this dialog.
                UserLookAndFeel.Default.SetSkinStyle(_skin_name);
                AppCore.Instance.setAppSkinName(_skin_name);
            }
        }

        // 접수 설정
        private void LoadOrderSetup()
        {
            ModelDevice _model_device = new ModelDevice();

            if (null != _model_device)
            {
                // The combo's keys are TAB_TYPE numbers, so the default is the number too.
                String _tab_type = _model_device.readConfigString("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id,
                                                                  "default_order_dlg_tab_type", ((int)AppCore.TAB_TYPE.DELIVERY_NORMAL_ORDER).ToString());
                // An empty stored string leaves the combo on the selection made in initDlgControl.
                if ("" != _tab_type)
                {
                    KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_dlg_tab_type, _tab_type, true);
                }

                long _auto_map = _model_device.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id,
                                                             "order_auto_map", 1);
                // Only exactly 1 checks the box. A user with no entry gets the fallback 1 and is
                // checked, while any other stored number, such as 2, unchecks it.
                ctr_chk_auto_map.Checked = ((1 == _auto_map) ? true : false);
            }
        }

        // 접수 설정
        private void LoadMapType()
        {
            ModelDevice _model_device = new ModelDevice();

            if (null != _model_device)
            {
                int _map_type = _model_device.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id,
                                                            "map_type", 0);
                // The stored number, or the fallback 0, is matched as a string against the combo's
                // keys.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_map_type, _map_type.ToString(), true);
            }
        }

        // 접수 설정
        private void SaveOrderSetup()
        {
            ModelDevice _model_device = new ModelDevice();

            if (null != _model_device)
            {
                // Writes the selected key text, which is the TAB_TYPE number, such as the string
                // form of DELIVERY_NORMAL_ORDER.
                _model_device.writeConfigString("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "default_order_dlg_tab_type",
                                                KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_order_dlg_tab_type));

                // The checkbox is stored as 1 or 0, matching the exactly-1 test in LoadOrderSetup.
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "order_auto_map",
                                              (ctr_chk_auto_map.Checked ? 1 : 0));
            }
        }

        private void SaveMapType()
        {
            ModelDevice _model_device = new ModelDevice();

            if (null != _model_device)
            {
                // The key string is parsed back to a number before storing, so the value
                // round-trips through LoadMapType's ToString.
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "map_type",
                                              KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_map_type)));
            }
        }

        // 소리 설정 로드
        private void LoadSoundUsing()
        {
            ModelDevice _model_device = new ModelDevice();

            if (null != _model_device)
            {
                // Any non-zero stored value checks a box, and a missing entry falls back to 0,
                // which is off. Saving writes back only 1 or 0, so a stored 5 loads as checked and
                // is saved as 1.
                ctr_chk_state_3_sound.Checked = ((_model_device.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "state_3_sound", 0) == 0) ? false : true);
                ctr_chk_state_change_sound.Checked = ((_model_device.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "state_change_sound", 0) == 0) ? false : true);
                ctr_chk_order_change_sound.Checked = ((_model_device.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "order_change_sound", 0) == 0) ? false : true);
                ctr_chk_notice_sound.Checked = ((_model_device.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "notice_sound", 0) == 0) ? false : true);
                ctr_chk_state_notify_sound.Checked = ((_model_device.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "state_notify_sound", 0) == 0) ? false : true);
                ctr_chk_message_sound.Checked = ((_model_device.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "message_sound", 0) == 0) ? false : true);
            }
        }

        // 스킨 저장
        private void SaveSkin()
        {
            ModelDevice _model_device = new ModelDevice();

            if (null != _model_device)
            {
                // Stores the gallery's current value as text, which is the same name LoadSkin
                // later passes to SetSkinStyle.
                _model_device.writeConfigString("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "skin_name", ctr_skin_select.EditValue.ToString());
            }
        }

        // 소리 설정 저장
        private void SaveSoundUsing()
        {
            ModelDevice _model_device = new ModelDevice();

            if (null != _model_device)
            {
                // Each toggle goes to its own key with the same names LoadSoundUsing reads.
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "state_3_sound", ((ctr_chk_state_3_sound.Checked) ? 1 : 0));
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "state_change_sound", ((ctr_chk_state_change_sound.Checked) ? 1 : 0));
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "order_change_sound", ((ctr_chk_order_change_sound.Checked) ? 1 : 0));
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "notice_sound", ((ctr_chk_notice_sound.Checked) ? 1 : 0));
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "state_notify_sound", ((ctr_chk_state_notify_sound.Checked) ? 1 : 0));
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "message_sound", ((ctr_chk_message_sound.Checked) ? 1 : 0));
            }
        }

        // 그리드 행 높이 저장
        private void SaveGridRowHeight()
        {
            // Read from the spin's displayed text; the same number is both stored and applied to
            // open grids below.
            int _height = KnUtil.parseInt32(ctr_spin_row_height.Text);
            ModelDevice _model_device = new ModelDevice();

            if (null != _model_device)
            {
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id,
                                                "grid_row_height", _height);

                // 현재 열려 있는 화면 모두에서 그리드 행의 크기를 현재 선택된 크기로 변경
                foreach (Form _form in Application.OpenForms)
                {
                    // Only direct children of each form are checked, and the type test is exact.
                    // Grids nested in panels and subclasses of GridControl or TreeList are not
                    // changed here.
                    foreach (Control _control in _form.Controls)
                    {
                        if (_control.GetType() == typeof(GridControl))
                        {
                            // The new height applies to the grid's main view only.
                            GridView _grid_view = (GridView)((GridControl)_control).MainView;
                            _grid_view.RowHeight = _height;
                        }
                        else if (_control.GetType() == typeof(TreeList))
                        {
                            TreeList _tree_list = (TreeList)_control;
                            // Tree lists take the same row height as grids.
                            _tree_list.RowHeight = _height;
                        }
                    }
                }
            }
        }

        private void SaveGridFontSize()
        {
            // Taken from the spin's text, the same way SaveGridRowHeight does.
            int _font_size = KnUtil.parseInt32(ctr_spin_font_size.Text);
            ModelDevice _model_device = new ModelDevice();

            if (null != _model_device)
            {
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id,
                                              "grid_font_size", _font_size);

                // 현재 열려 있는 화면 모두에서 그리드에 표시된 텍스트 크기 변경
                foreach (Form _form in Application.OpenForms)
                {
                    foreach (Control _control in _form.Controls)
                    {
                        if (_control.GetType() == typeof(GridControl))
                        {
                            GridControl _grid = (GridControl)_control;

                            // 컬럼별 글씨크기
                            foreach (AppearanceObject _appearance in ((GridView) _grid.MainView).Appearance)
                            {
                                // Each appearance gets a new font using the grid control's own
                                // font family and the chosen size in points, in regular style. A
                                // size of 12 makes every appearance 12-point, and any bold
                                // appearance loses its bold.
                                _appearance.Font = new System.Drawing.Font(_grid.Font.Name, _font_size);
                            }
                        }
                        else if (_control.GetType() == typeof(TreeList))
                        {
                            TreeList _tree_list = (TreeList)_control;

                            // 컬럼별 글씨크기
                            foreach (AppearanceObject _appearance in _tree_list.Appearance)
                            {
                                // Same rebuild for tree list appearances, using the tree list's
                                // own font family.
                                _appearance.Font = new System.Drawing.Font(_tree_list.Font.Name, _font_size);
                            }
                        }
                    }
                }
            }
        }

        // 상태별 색상 설정치 읽기
        private void LoadOrderStateColor()
        {
            // The second argument is true here and false in the reset handler. The rows are filled
            // in their on-screen order: 0, 1, 2, the standby picker, then 3 to 9.
            ctr_color_state_0.Color = ObjOrder.getStateColor(0, true);
            ctr_color_state_1.Color = ObjOrder.getStateColor(1, true);
            ctr_color_state_2.Color = ObjOrder.getStateColor(2, true);
            // The standby picker takes its colour from the extra-flag lookup, not from a state
            // number.
            cpColorBaechaStandby.Color = ObjOrder.getExtraFlagColor((int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_BAECHA_STANDBY, true);
            ctr_color_state_3.Color = ObjOrder.getStateColor(3, true);
            ctr_color_state_4.Color = ObjOrder.getStateColor(4, true);
            ctr_color_state_5.Color = ObjOrder.getStateColor(5, true);
            ctr_color_state_6.Color = ObjOrder.getStateColor(6, true);
            ctr_color_state_7.Color = ObjOrder.getStateColor(7, true);
            ctr_color_state_8.Color = ObjOrder.getStateColor(8, true);
            ctr_color_state_9.Color = ObjOrder.getStateColor(9, true);
        }

        // 상태별 색상 설정 저장
        private void SaveOrderStateColor()
        {
            ModelDevice _model_device = new ModelDevice();
            if (null != _model_device)
            {
                // ToArgb packs the colour into a signed 32-bit value, so opaque white is stored as
                // -1. Each state gets its own key, order_state_N_color.
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id,
                                    "order_state_0_color", ctr_color_state_0.Color.ToArgb());
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id,
                                    "order_state_1_color", ctr_color_state_1.Color.ToArgb());
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id,
                                    "order_state_2_color", ctr_color_state_2.Color.ToArgb());
                // The key is built from the literal, which gives "order_extra_flag_16384_color".
                // It is written between states 2 and 3, matching the load order.
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id,
                                    "order_extra_flag_" + 16384.ToString() + "_color", cpColorBaechaStandby.Color.ToArgb());
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id,
                                    "order_state_3_color", ctr_color_state_3.Color.ToArgb());
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id,
                                    "order_state_4_color", ctr_color_state_4.Color.ToArgb());
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id,
                                    "order_state_5_color", ctr_color_state_5.Color.ToArgb());
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id,
                                    "order_state_6_color", ctr_color_state_6.Color.ToArgb());
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id,
                                    "order_state_7_color", ctr_color_state_7.Color.ToArgb());
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id,
                                    "order_state_8_color", ctr_color_state_8.Color.ToArgb());
                _model_device.writeConfigLong("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id,
                                    "order_state_9_color", ctr_color_state_9.Color.ToArgb());
            }
        }

        // 상태별 색상 기본값으로 설정
        private void ctr_btn_order_state_reset_Click(object sender, EventArgs e)
        {
            DialogResult res = KnDevexpressFunc.showMessage("설정 하신 색상을 초기화 하시겠습니까?", "콜 상태별 색상 초기화", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DialogResult.Yes != res)
            {
                return;
            }

            // Only the pickers change here. Nothing is stored until the save button writes them
            // through SaveOrderStateColor.
            ctr_color_state_0.Color = ObjOrder.getStateColor(0, false);
            ctr_color_state_1.Color = ObjOrder.getStateColor(1, false);
            ctr_color_state_2.Color = ObjOrder.getStateColor(2, false);
            cpColorBaechaStandby.Color = ObjOrder.getExtraFlagColor((int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_BAECHA_STANDBY, false);
            ctr_color_state_3.Color = ObjOrder.getStateColor(3, false);
            ctr_color_state_4.Color = ObjOrder.getStateColor(4, false);
            ctr_color_state_5.Color = ObjOrder.getStateColor(5, false);
            ctr_color_state_6.Color = ObjOrder.getStateColor(6, false);
            ctr_color_state_7.Color = ObjOrder.getStateColor(7, false);
            ctr_color_state_8.Color = ObjOrder.getStateColor(8, false);
            ctr_color_state_9.Color = ObjOrder.getStateColor(9, false);
        }

        // 그리드 설정 초기화
        private void ctr_btn_grid_reset_Click(object sender, EventArgs e)
        {
            // 확인 메시지
            DialogResult res = KnDevexpressFunc.showMessage("각 화면의 그리드 설정을 초기화 하시겠습니까?\n그리드의 항목 및 넓이 설정까지 일괄 초기화 됩니다.\n\n※ 열려 있는 모든 창이 닫힙니다.\n\n설정 파일은 즉시 삭제 됩니다.", "그리드 설정 초기화", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DialogResult.Yes != res)
            {
                return;
            }

            // 열려 있는 모든 창 닫기
            allFormClose();

            // Unlike the colour reset, this takes effect at once. GridReset writes the default
            // sizes and deletes layout files without waiting for save.
            GridReset();
        }

        private void GridReset()
        {
            // The spins are set first because SaveGridRowHeight and SaveGridFontSize read their
            // text.
            ctr_spin_row_height.Value = 22;
            ctr_spin_font_size.Value = 10;

            // 그리드 행 높이 저장
            SaveGridRowHeight();
            SaveGridFontSize();

            // 저장된 파일 레이아웃 설정 삭제
            String _dir = Application.StartupPath + "\\" + KnDevexpressFunc.LAYOUT_DIRECTORY_NM;

            // A wait cursor is shown while the layout directory is scanned; a missing directory
            // skips the scan.
            Cursor = Cursors.WaitCursor;
            try
            {
                var _dir_info = new DirectoryInfo(_dir);
                if (_dir_info.Exists)
                {
                    foreach (FileInfo _file in _dir_info.GetFiles())
                    {
                        // The part before the first underscore is compared with the login id. For
                        // login id "user01", "user01_order.xml" is deleted, but
                        // "user01x_order.xml" and "order.xml" are not.
                        String[] _login_id = _file.Name.Split('_');
                        if (null != _login_id[0] && _login_id[0] == AppCore.Instance.getLoginUserObj().m_login_id)
                        {
                            _file.Delete();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The cursor is restored before rethrowing, and throw; keeps the original stack
                // trace for the caller.
                Cursor = Cursors.Default;
                throw;
            }
            Cursor = Cursors.Default;
        }
        // 프로그램 재시작
        private void ctr_btn_program_reset_Click(object sender, EventArgs e)
        {
            // 확인 메시지
            DialogResult res = KnDevexpressFunc.showMessage("프로그램 전체의 개인 설정을 초기 설치 상태로 되돌립니다.\n\n※ 열려 있는 모든 창이 닫힙니다.\n\n개인설정 초기화를 진행 하시겠습니까?", "개인설정 초기화", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DialogResult.Yes != res)
            {
                return;
            }

            // 열려 있는 모든 창 닫기
            allFormClose();

            // GridReset runs first, but ProgramReset then deletes the whole PROGRAM_SETUP section,
            // including the grid values just written. Later reads fall back to the defaults 22 and
            // 10.
            GridReset();

            ProgramReset();
        }

        private void ProgramReset()
        {
            ModelDevice _model_device = new ModelDevice();
            if (null != _model_device)
            {
                String _login_id = AppCore.Instance.getLoginUserObj().m_login_id;

                // Deletes five sections for this user only. The dialog stays open with its
                // controls unchanged, so pressing save afterwards writes those values back into
                // PROGRAM_SETUP.
                _model_device.deleteSection("PROGRAM_SETUP", _login_id);

                // 키폰 서버 설정 정보 삭제
                _model_device.deleteSection("KEYPHONE_SERVER", _login_id);

                // 전화기 서버 설정 정보 삭제
                _model_device.deleteSection("TEL_SERVER", _login_id);

                // 배차 실행 카드 저장 정보 삭제
                _model_device.deleteSection("DRIVER_ALLOCATION_CARD", _login_id);

                // 접수목록창 저장된 표시 정보 삭제
                _model_device.deleteSection("OPEN_VIEWS", _login_id);
            }
        }

        // 현재 열려 있는 화면 모두 닫기 (기본적으로 자신은 닫지 않는다.)
        private void allFormClose()
        {
            // 최초 로그인 시가 아닐 경우 닫기 (로딩 후 메인폼이 생성되지 않았을 때 오류발생)
            if (AppCore.IS_CREATE && null != AppCore.Instance.Mainform)
            {
                // Application.OpenForms shrinks as forms close, so it is copied first. Closing
                // forms while enumerating the live collection would break the loop.
                List<Form> removeList = new List<Form>();
                foreach (Form _form in Application.OpenForms)
                {
                    removeList.Add(_form);
                }

                foreach (Form _form in removeList)
                {
                    // 메인폼 이외의 폼은 모두 닫는다. 단, 이 메서드를 호출한 폼은 제외
                    if (null != _form && this != _form && AppCore.Instance.Mainform != _form)
                    {
                        // Every form other than this dialog and the main form is closed.
                        _form.Close();
                    }
                    else if (null != _form && this != _form && AppCore.Instance.Mainform == _form)
                    {
                        // 메인폼은 내부 모든 화면을 닫는다.
                        AppCore.Instance.Mainform.closeAllPanel();
                    }
                }
            }
        }

        // 스킨 변경
        private void ctr_skin_select_EditValueChanged(object sender, EventArgs e)
        {
            // Only records the name and notifies the parent; nothing is written to the config
            // until save.
            AppCore.Instance.setAppSkinName(ctr_skin_select.EditValue.ToString());

            // 스킨이 변경됨을 알림
            sendCallback(2);

            // Returns input focus to the dialog after a gallery selection.
            Focus();
        }

        // 소리 듣기
        private void ctr_btn_state_3_sound_Click(object sender, EventArgs e)
        {
            // Play returns at once and the clip plays in the background, so the dialog stays
            // responsive.
            SoundPlayer _player = new SoundPlayer(Resources.order_run);
            _player.Play();
        }
        private void ctr_btn_state_change_sound_Click(object sender, EventArgs e)
        {
            SoundPlayer _player = new SoundPlayer(Resources.state_change);
            _player.Play();
        }
        private void ctr_btn_order_change_sound_Click(object sender, EventArgs e)
        {
            SoundPlayer _player = new SoundPlayer(Resources.info_chage);
            _player.Play();
        }
        private void ctr_btn_notice_sound_Click(object sender, EventArgs e)
        {
            SoundPlayer _player = new SoundPlayer(Resources.notify);
            _player.Play();
        }

        private void ctr_btn_state_notify_sound_Click(object sender, EventArgs e)
        {
            // PlaySync blocks the UI thread, so the four clips (state_2, state_4, state_6,
            // state_7) play strictly one after another under a wait cursor.
            Cursor = Cursors.WaitCursor;
            SoundPlayer _player = new SoundPlayer();

            // A single player is reused by swapping its Stream before each synchronous play.
            _player.Stream = Resources.state_2;
            _player.PlaySync();

            _player.Stream = Resources.state_4;
            _player.PlaySync();

            _player.Stream = Resources.state_6;
            _player.PlaySync();

            _player.Stream = Resources.state_7;
            _player.PlaySync();
            Cursor = Cursors.Default;
        }

        private void ctr_btn_message_sound_Click(object sender, EventArgs e)
        {
            // Previews the message sound the same way as the other single-clip buttons.
            SoundPlayer _player = new SoundPlayer(Resources.windows_notify_messaging);
            _player.Play();
        }
    }
}
