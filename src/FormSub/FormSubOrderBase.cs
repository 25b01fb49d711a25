/*
 * Provides a borderless DevExpress base form for order sub-panels. Derived forms override the
 * virtual hooks for loading an order, filling controls and following the parent dialog's position
 * and size, and report events to their owner through one callback delegate. Each base hook throws
 * NotImplementedException, so a subclass must override every hook its owner calls. The nested
 * classes bundle map coordinates, search text or an object id with position and work types. A
 * close started by the user is cancelled, so the form and its controls survive.
 */
using DevExpress.XtraEditors;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using Callalio.PcLibrary;
using System;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubOrderBase : XtraForm
    {
        /// <summary>
        /// This constructor leaves m_subform_callback null, so every later sendCallback call does
        /// nothing.
        /// </summary>
        public FormSubOrderBase()
        {
            InitializeComponent();
        }
        public enum SUB_FORM_CALLBACK_TYPE
        {
            ORDER_SAVE,
            MOVE_MAP_POS,
            SEARCH_MAP,
            COMPANY_CHANGE,
            SHOP_CHANGE,
        }
        public class MAP_POS
        {
            public FormDialog.FormDlgMapSearch.RESULT_POS_TYPE pos_type;
            public double x_pos;
            public double y_pos;
            public ModelWebGeoAPI.WorkType workType;
            /// <summary>
            /// Note the parameter order: work type comes before the coordinates, while the fields
            /// are declared x, y first.
            /// </summary>
            public MAP_POS(FormDialog.FormDlgMapSearch.RESULT_POS_TYPE _pos_type, ModelWebGeoAPI.WorkType _workType, double _x, double _y)
            {
                pos_type = _pos_type;
                x_pos = _x;
                y_pos = _y;
                workType = _workType;
            }
        }
        public class MAP_SEARCH
        {
            public FormDialog.FormDlgMapSearch.RESULT_POS_TYPE pos_type;
            public string search_text;
            public ModelWebGeoAPI.WorkType workType;
            public MAP_SEARCH(FormDialog.FormDlgMapSearch.RESULT_POS_TYPE _pos_type, ModelWebGeoAPI.WorkType _workType, string _search_text)
            {
                pos_type = _pos_type;
                search_text = _search_text;
                workType = _workType;
            }
        }
        public class MAP_SEARCH_BASE_CHANGE
        {
            public int obj_id;
            public double x;
            public double y;
            public MAP_SEARCH_BASE_CHANGE(int _id, double _x, double _y)
            {
                obj_id = _id;
                x = _x;
                y = _y;
            }
        }
        public delegate void SubFormCallbackFunc(SUB_FORM_CALLBACK_TYPE _type, ModelWebGeoAPI.WorkType _workType, object _obj);
        /// <summary>
        /// Set only by the callback constructor and never replaced afterwards.
        /// </summary>
        SubFormCallbackFunc m_subform_callback;
        public FormSubOrderBase(SubFormCallbackFunc _dlg_callback)
        {
            InitializeComponent();
            m_subform_callback = _dlg_callback;
        }
        /// <summary>
        /// Derived forms raise events through this method; the null check lets them call it whether
        /// or not an owner supplied a callback.
        /// </summary>
        protected void sendCallback(SUB_FORM_CALLBACK_TYPE _type, ModelWebGeoAPI.WorkType _workType, object _obj)
        {
            if (null != m_subform_callback)
            {
                m_subform_callback(_type, _workType, _obj);
            }
        }
        /// <summary>
        /// Throws unless a derived form overrides it, so an override must not call the base
        /// implementation.
        /// </summary>
        public virtual void resetDlgData()
        {
            throw new NotImplementedException("need orverriding setDlgControlData()");
        }
        public virtual ObjOrder loadDlgObjectWithOrderID(ObjOrder _order)
        {
            throw new NotImplementedException("need orverriding loadDlgObjectWithOrderID()");
        }
        public virtual ObjOrder loadDlgObjectWithCID(int _load_company_id, string _load_caller_line, string _load_cid)
        {
            throw new NotImplementedException("need orverriding loadDlgObjectWithOrderID()");
        }
        public virtual void setDlgControlData()
        {
            throw new NotImplementedException("need orverriding setDlgControlData()");
        }
        public virtual void setControlAddressData(FormDialog.FormDlgMapSearch.RESULT_POS_TYPE _type, ObjWebGeoMapSearchResult _data)
        {
            throw new NotImplementedException("need orverriding setControlAddressData()");
        }
        public virtual void onHideParentDlgForm()
        {
            throw new NotImplementedException("onHideParentDlgForm");
        }
        /// <summary>
        /// The last two parameters give the width and height of the parent's extended child window,
        /// beyond the parent's own bounds.
        /// </summary>
        public virtual void setSizeParentDlgForm(int _parent_pos_x, int _parent_pos_y, int _parent_w, int _parent_h, int _parent_extend_child_wnd_w, int _parent_extend_child_wnd_h)
        {
            throw new NotImplementedException("setSizeParentDlgForm");
        }
        public virtual void onMoveParentDlgForm(int _parent_pos_x, int _parent_pos_y, int _parent_w, int _parent_h)
        {
            throw new NotImplementedException("need orverriding onMoveParentDlgForm()");
        }
        private void FormSubOrderBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user are intercepted; application exit, Windows shutdown
            // or an owner closing go through unchanged.
            if (CloseReason.UserClosing == e.CloseReason)      //시스템에 의한 closing이 아니면          
            {
                try
                {
                    // Cancellation applies only once a window handle exists; a form never shown
                    // closes normally.
                    if (IsHandleCreated)
                    {
                        // Cancelling keeps the form and its controls alive so the same instance
                        // can be shown again.
                        e.Cancel = true;  //cancel 하여 컨트롤을 남겨둔다. 

                    }
                }
                catch (Exception ex)
                {
                    // Logs the exception message, or fixed text when the message is null or empty.
                    KnLog.writeLog((null == ex.Message || 0 == ex.Message.Length) ? "FormDlgOrder_Base_FormClosing - error" : ex.Message);
                }
            }
        }
    }
}
