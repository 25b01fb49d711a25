/*
 * The main form reacts to notices from several servers and keeps two dock panels available.
 * Object-change and message notices become alert popups or pooled system-message records, but only
 * when the logged-in user holds the matching authority. Keyphone, sync and real-server callbacks
 * arrive through onNotify* methods, which marshal them onto the UI thread with Invoke. Keyphone
 * packets are acted on at once. Sync and real-server packets are only stored into lock-guarded
 * pools. The CID and order-fee panels are hidden rather than closed, and their forms are built
 * lazily. Saved grid layouts are wiped when the stored layout version differs from the
 * application's.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Device.Location;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Alerter;

using Lanlabex.Utility;
using System.Net.Sockets;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Reflection;
using System.Management;
using System.Net.NetworkInformation;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.FormView;
using TelsaVan.CompanyUserPc.Protocol;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace TelsaVan.CompanyUserPc
{
    public partial class FormMain : XtraForm
    {
#region 연동서버 이벤트 처리. 

        /// <summary>
        /// Dispatches on the object type; any type other than 1 or 2 is ignored.
        /// </summary>
        public void onRecvChangeObject(long _object_id, int _object_type)
        {
            switch (_object_type)
            {
                case 1: // 회사
                    // Without company-list authority the change is dropped before the company
                    // manager is touched.
                    if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST))
                        return;
                    else
                    {
                        MgrCompany mgr_company = AppCore.Instance.getManagerCompany();
                        if (null != mgr_company)
                        {
                            // The company manager takes an int id, so the long id is cast down
                            // here.
                            mgr_company.changeCompanyObj((int)_object_id);
                        }
                    }
                    break;
                case 2: // 기사님
                    if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
                        return;
                    break;
            }
        }

        /// <summary>
        /// Each of these three handlers only chooses a message direction; showRecvMessage does the
        /// loading and the popup.
        /// </summary>
        private void onRecvDriverMessage(long _message_id)
        {
            showRecvMessage(ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_COMPANY, _message_id);
        }

        private void onRecvShopMessage(long _message_id)
        {
            showRecvMessage(ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY, _message_id);
        }

        private void onRecvNoticeMessage(long _message_id)
        {
            showRecvMessage(ObjTalkMessage.MESSAGE_DIRECTION.NOTICE_COMPANY, _message_id);
        }

        // 메시지 받아서 알림창 표시.
        private void showRecvMessage(ObjTalkMessage.MESSAGE_DIRECTION _message_direction, long _message_id)
        {
            // Starts false, so any direction not listed below falls into the notice-board branch.
            bool bTalk = false;
            switch (_message_direction)
            {
                case ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_COMPANY:
                case ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                    bTalk = true;
                    break;
                case ObjTalkMessage.MESSAGE_DIRECTION.NOTICE_COMPANY:
                    bTalk = false;
                    break;
            }

            if (bTalk)
            {
                ObjTalkMessage message_info = new ObjTalkMessage(_message_direction);
                // The message is loaded by id for the given direction; the id check below tells
                // whether a row was found.
                message_info.loadFromDB(_message_id);

                // A non-positive id after loading means no message was found, so no alert is
                // shown.
                if (0 >= message_info.nid) // empty id
                {
                    return ;
                }
                //////////////////////////////////////////////////////////////
                // 알림 창을 띄움.
                string caption_text = string.Format("{0} 메세지", ObjTalkMessage.getMessageDirectionString(_message_direction));
                // Example: sender "Kim" and body "On my way" give "발신: Kim", a blank line, then
                // the body.
                string text = string.Format("발신: {0}\n\n{1}", message_info.reg_user_name, message_info.message_body);
                // The loaded message object is passed as the alert's tag, so alert handlers can
                // get it back from the shown alert.
                alertControl.Show(this, caption_text, text, text, ObjTalkMessage.getMessageDirectionImage(_message_direction, false), message_info);
            }
            else
            {
                // Notices come from the notice board rather than the talk-message table, and are
                // shown with their head and body on separate lines.
                ObjNoticeBoard notice_info = new ObjNoticeBoard();
                notice_info.loadFromDB(_message_id);

                string caption_text  = ObjTalkMessage.getMessageDirectionString(_message_direction);
                string text = string.Format("{0}\n{1}", notice_info.notice_head, notice_info.notice_body);
                alertControl.Show(this, caption_text, text, text, ObjTalkMessage.getMessageDirectionImage(_message_direction, false), notice_info);
            }
        }

        // 시스템 메시지
        private void onRecvSystemMessage(long _message_id)
        {
            // The system-message pool is shared, so creation is serialized on
            // m_lock_system_message; this handler does not go through Invoke.
            lock (m_lock_system_message)
            {
                // Ids of zero or less are ignored, and no pool slot is created for them.
                if (0 < _message_id)
                {
                    // The new pool slot fills itself from the database; no alert is raised here.
                    m_pool_system_message.create().loadFromDB(_message_id);
                }
            }
        }
#endregion

        public void closeAllPanel( ) 
        {
            // Each panel may not have been built yet, hence the null checks before hiding.
            if( null != m_dockpanel_cid_list ) 
            {
                m_dockpanel_cid_list.Hide( );
            }
            if( null != m_dockpanel_order_fee_list ) 
            {
                m_dockpanel_order_fee_list.Hide( );
            }
        }

        private void invalidateCIDPanel(object sender, System.Windows.Forms.InvalidateEventArgs e)
        {
            // The CID list form is built on demand, either when it was never created or when its
            // control no longer exists.
            if (m_form_cid_list == null || !m_form_cid_list.Created)
            {
                initCIDList();
            }

            // The form is made visible only while its dock panel is showing.
            if (m_dockpanel_cid_list.Visible == true)
            {
                m_form_cid_list.Visible = true;
            }
        }

        private void closingCIDPanel(object sender, DockPanelCancelEventArgs e)
        {
            if (null != m_dockpanel_cid_list)
            {
                m_dockpanel_cid_list.Hide();
            }

            // Cancelling the close keeps the panel and its form alive after hiding, so they can be
            // shown again without rebuilding.
            e.Cancel = true;
        }

        private void closingOrderFeeListPanel(object sender, DockPanelCancelEventArgs e)
        {
            if (null != m_dockpanel_order_fee_list)
            {
                m_dockpanel_order_fee_list.Hide();
            }
            // Same as the CID panel: hide it and cancel, so the order-fee panel survives.
            e.Cancel = true;
        }
        /////////////////////////////////////////////////////////////////////////////////////////////
        // KeyPhone Server Event
        private void invalidateOrderFeeListPanel(object sender, System.Windows.Forms.InvalidateEventArgs e)
        {
            // Lazily builds the order-fee list form the first time the panel repaints, or again if
            // its control is gone.
            if (m_form_order_fee_list == null || !m_form_order_fee_list.Created)
            {
                initOrderFeeList();
            }
        }

        private void onNotifyKeyphoneServer(int _what, object _obj)
        {
            // Invoke needs a window handle, so notices arriving before the form's handle exists
            // are dropped.
            if (false == IsHandleCreated)
            {
                return;
            }

            // session이 invoke될때까지 대기하기 때문에 메인thread에서 실행되도록 요청만 한다.
            Invoke(new MethodInvoker(delegate()
            {
                // Invoke blocks the network thread until the packet has been handled on the UI
                // thread.
                onReceiveKeyphoneServerPacket((UInt16)_what, _obj);
            }));
        }

        private void onReceiveKeyphoneServerPacket(UInt16 _cmd, object _obj)
        {
            switch ((ProtocolTelServerUser.TYPE)_cmd)
            {
                case ProtocolTelServerUser.TYPE.PACKET_TYPE_LOGIN_ANSWER:
                    ProtocolTelServerUser.PK_LOGIN_RES res = (ProtocolTelServerUser.PK_LOGIN_RES)_obj;
                    if (null != res)
                    {
                        // Any login result other than SUCCESS shuts the keyphone server
                        // connection; a null response is ignored.
                        if (!(ProtocolTelServerUser.LOGIN_RESULT_VALUE.SUCCESS == (ProtocolTelServerUser.LOGIN_RESULT_VALUE)res.m_result_value))
                        {
                            stopTelServer();
                        }
                    }
                    break;
                case ProtocolTelServerUser.TYPE.PACKET_TYPE_CID:
                    ProtocolTelServerUser.PK_CID p = (ProtocolTelServerUser.PK_CID)_obj;
                    {
                        if (null != p)
                        {
                            // Only data command 2 may open an order dialog; every non-null CID
                            // packet still flags the CID list for reload below.
                            if (2 == p.m_data_cmd)
                            {
                                bool bMyCid = false;
                                // The configured ids are comma-separated. Example: "101,102" with
                                // keyphone id 102 sets bMyCid; entries that parse to 0 or less
                                // never match.
                                string[] telservers_login_id = m_tel_server_conf.m_tel_server_login_id.Split(',');
                                foreach (string v in telservers_login_id)
                                {
                                    int login_id = KnUtil.parseInt32(v);
                                    if (login_id > 0 && login_id == p.m_keyphone_id)
                                    {
                                        bMyCid = true;
                                        break;
                                    }
                                }

                                if (bMyCid)
                                {
                                    MgrCompany mgr_company = AppCore.Instance.getManagerCompany();
                                    if (null != mgr_company)
                                    {
                                        // The PRI number is preferred and the trunk id is the
                                        // fallback. Example: pri "" and trunk "T1" give "T1".
                                        string telnumber = (null == p.m_pri || 0 == p.m_pri.Length) ? p.m_trunk_id : p.m_pri;
                                        // The company is resolved from the dialled number and
                                        // passed, with the caller's CID, into a new order dialog.
                                        int company_id = mgr_company.getTelCompanyID(telnumber);
                                        showDlgOrder("", company_id, telnumber, p.m_cid);
                                    }
                                }
                            }

                            if (null != m_form_cid_list && m_form_cid_list.IsHandleCreated)
                            {
                                // The list is only flagged, and only once its handle exists; the
                                // reload itself is left to the list form.
                                m_form_cid_list.setNeedLoadFromDB(true);
                            }
                        }
                    }
                    break;
            }
        }
        /////////////////////////////////////////////////////////////////////////////////////////////
        // Sync Server Event
        private void onNotifySyncServer(int _what, object _obj)
        {
            // As with the keyphone server, no handle means the notice is dropped, because Invoke
            // cannot run.
            if (false == IsHandleCreated)
            {
                return;
            }

            // session이 invoke될때까지 대기하기 때문에 메인thread에서 실행되도록 요청만 한다.
            Invoke(new MethodInvoker(delegate()
            {
                onReceiveSyncServerPacket((UInt16)_what, _obj);
            }));
        }

        private void onReceiveSyncServerPacket(UInt16 _cmd, object _obj)
        {
            // The event pool is shared, so creation is serialized; if create returns null, the
            // packet is silently lost.
            lock (m_lock_event)
            {
                ObjPacketEvent obj_packet_event = m_pool_event.create();
                if( null != obj_packet_event ) 
                {
                    obj_packet_event.cmd = _cmd;
                    obj_packet_event.obj = _obj;
                }
            }
        }
        /////////////////////////////////////////////////////////////////////////////////////////////
        // RealServer Event
        private void onNotifyRealServer(int _what, object _obj)
        {
            // Real-server notices follow the same handle check and synchronous Invoke as the other
            // servers.
            if (false == IsHandleCreated)
            {
                return;
            }

            // session이 invoke될때까지 대기하기 때문에 메인thread에서 실행되도록 요청만 한다.
            Invoke(new MethodInvoker(delegate()
            {
                onReceiveRealServerPacket((UInt16)_what, _obj);
            }));
        }

        private void onReceiveRealServerPacket(UInt16 _cmd, object _obj)
        {
            lock (m_lock_real_server_event)
            {
                // The packet is only recorded in m_pool_real_server_event; nothing in this method
                // acts on its content.
                ObjPacketEvent obj_packet_event = m_pool_real_server_event.create();
                if (null != obj_packet_event)
                {
                    obj_packet_event.cmd = _cmd;
                    obj_packet_event.obj = _obj;
                }
            }
        }
        /////////////////////////////////////////////////////////////////////////////////////////////

        private void showLoadingForm()
        {
            // Despite the name, it only runs the layout version check.
            checkGridLayoutVersion();
        }

        private void checkGridLayoutVersion()
        {
            ModelDevice model_device = new ModelDevice( );
            // The stored version defaults to 0 when absent. Example: stored 3 and application 4
            // trigger a wipe, then 4 is saved.
            if (null != model_device && model_device.readConfigInt("RUNNING_ENVIROMENT", "grid_layout_version", 0) != AppCore.Instance.getGridLayoutVersion())
            {
                string dir_path = Application.StartupPath + "\\" + KnDevexpressFunc.LAYOUT_DIRECTORY_NM;
                try
                {
                    DirectoryInfo layout_dir = new DirectoryInfo(dir_path);

                    if (true == layout_dir.Exists)
                    {
                        // Only files directly in the layout folder are deleted; subfolders are
                        // left untouched.
                        FileInfo[] file_list = layout_dir.GetFiles();
                        foreach (FileInfo f in file_list)
                        {
                            f.Delete();
                        }
                    }
                }
                catch (Exception)
                {
                    // The exception propagates, so the new version is not written and the wipe is
                    // tried again on the next run.
                    throw;
                }

                // The version is written only after every file is deleted, so a partial wipe is
                // never recorded as complete.
                model_device.writeConfigLong("RUNNING_ENVIROMENT", "grid_layout_version", AppCore.Instance.getGridLayoutVersion());
            }
        }
    }
}
