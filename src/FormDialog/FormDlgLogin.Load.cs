/*
 * Runs when the login dialog loads. It first restores the last login id, the save-password
 * checkbox and, only when that box ends up checked, the saved password, all taken from an
 * ObjLastLoginData record filled from the local config file. It then asks the AppCore singleton
 * for the app type. For that type it picks a matching set of image resources for the login, close
 * and remote-help buttons. Each chosen button is wrapped in a KnFormHelperHoverButton and appended
 * to m_array_button_event. Only after the fields and the buttons are set up does it call
 * startDlgShowTimer, which is the last step on every path through the switch.
 */
using System;
using System.Windows.Forms;

using TelsaVan.CompanyUserPc.Utility;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgLogin : FormDlgBase
    {
        /// <summary>
        /// Load handler for the login dialog. WinForms raises Form.Load before the form is first
        /// shown, so everything set here, both control values and button helpers, is in place
        /// before the user sees the dialog. The handler works in three ordered stages: restore
        /// saved input, register hover helpers for the buttons, then start the show timer.
        /// </summary>
        private void FormDlgLogin_Load(object sender, EventArgs e)
        {
            // A fresh record is created on each load. Its fields only hold saved values after
            // loadFromLocalConfigFile below has run on it.
            ObjLastLoginData objLastLoginData = new ObjLastLoginData();
            if (objLastLoginData == null)
                return;
            // Fills m_is_save_login_pw, m_login_id and m_login_pw from the local config file. All
            // three reads that follow depend on this call. Moving them above it would read the
            // object's initial field values instead of the saved ones.
            objLastLoginData.loadFromLocalConfigFile();

            // Collapses the stored flag to exactly 0 or 1, so any nonzero value counts as "save
            // password". For example, a stored 2 or -1 gives nTemp = 1 and a checked box, while a
            // stored 0 gives nTemp = 0, an unchecked box and no password restore.
            int nTemp = (objLastLoginData.m_is_save_login_pw != 0) ? 1 : 0;
            // The checkbox mirrors the normalized flag. Setting it here, before the password step,
            // keeps the box and the password field consistent: the password is only filled when
            // the box is shown checked.
            check_save_login_pw.Checked = (nTemp != 0);

            // The same local variable is reused first for the id and then for the password, so
            // each value must be consumed before the next assignment overwrites it.
            string szLoadingTemp = objLastLoginData.m_login_id;
            // Only a non-empty saved id replaces the textbox contents. An empty string leaves
            // text_login_id with whatever value it already held from the designer.
            if (szLoadingTemp != "")
                text_login_id.Text = szLoadingTemp;

            // The password is restored only when the save flag is set. With the flag at 0, any
            // password stored in the config record is ignored and text_login_pw keeps its existing
            // value.
            if (nTemp != 0)
            {
                // Reached only on the save-password path. The id value held in this variable has
                // already been written to its textbox above, so overwriting it here is harmless.
                szLoadingTemp = objLastLoginData.m_login_pw;
                // As with the id, an empty saved password leaves the password textbox unchanged
                // rather than clearing it.
                if (szLoadingTemp != "") text_login_pw.Text = szLoadingTemp;
            }

            // 버튼 이벤트 생성
            switch (AppCore.Instance.getAppType())
            {
                // Each case adds helpers in the same fixed order (login, close, then remote help
                // when present), so that order is the order the helpers appear in
                // m_array_button_event. This app type uses the resources with suffix _3. The
                // resource names passed after each control run plain, then _over, then _click for
                // login and close. Every case ends in break, as C# requires, so exactly one branch
                // runs per load.
                case AppCore.APP_TYPE.ZALNERIO:
                    // Wraps btn_login with its three suffix _3 images. Properties.Resources
                    // members are generated properties, so a misspelled resource name fails the
                    // build rather than at run time.
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_3, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_3, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_3));
                    // Close button helper for this app type, using the suffix _3 close images in
                    // plain, over, click order.
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_3, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_3, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_3));
                    // Remote-help helper for this app type. Its image arguments list the click
                    // resource second and the over resource third.
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_3, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_3, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_3));
                    break;
                // This app type registers all three helpers, built from the resources with suffix
                // _6.
                case AppCore.APP_TYPE.DORMELIX:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_6, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_6, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_6));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_6, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_6, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_6));
                    // Remote-help helper built from the suffix _6 set, with plain, over, click in
                    // the same order as the login and close lines above it.
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_6, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_6, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_6));
                    break;
                // This app type registers only two helpers, login and close, both from the suffix
                // _7 resources. btn_remote_help gets no KnFormHelperHoverButton in this branch, so
                // m_array_button_event holds two entries instead of three.
                case AppCore.APP_TYPE.ZENMERIX:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_7, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_7, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_7));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_7, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_7, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_7));
                    break;
                // This app type uses the suffix _10 resources for all three buttons. Its
                // remote-help line lists the click image before the over image.
                case AppCore.APP_TYPE.DV20:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_10, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_10, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_10));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_10, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_10, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_10));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_10, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_10, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_10));
                    break;
                // Login and close reuse the same suffix _10 resources as the previous case. Only
                // the remote-help button differs, using the suffix _11 images, listed with click
                // before over.
                case AppCore.APP_TYPE.NEWTRACK:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_10, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_10, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_10));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_10, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_10, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_10));
                    // This is the only place the suffix _11 remote-help images are used. Every
                    // other remote-help line draws from its own case's suffix or from _10.
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_11, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_11, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_11));
                    break;
                // Login and close use the suffix _12 resources. The remote-help helper does not
                // use a _12 set; it draws from the _10 remote-help resources instead.
                case AppCore.APP_TYPE.VELRAREL:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_12, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_12, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_12));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_12, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_12, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_12));
                    // The same resource, login_remote_help_button_over_10, is passed for all three
                    // image arguments of the remote-help helper.
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_10, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_10, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_10));
                    break;
                // All three helpers come from the suffix _13 resources. The remote-help line
                // orders them plain, over, click, matching the login and close lines.
                case AppCore.APP_TYPE.FIRST:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_13, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_13, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_13));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_13, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_13, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_13));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_13, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_13, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_13));
                    break;
                // Three helpers from the suffix _14 resources, added in the usual login, close,
                // remote-help order.
                case AppCore.APP_TYPE.OBVATRA:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_14, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_14, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_14));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_14, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_14, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_14));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_14, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_14, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_14));
                    break;
                // Three helpers from the suffix _15 resources. From here on, each case follows one
                // pattern: all three helpers share one suffix, and each list runs plain, over,
                // click.
                case AppCore.APP_TYPE.MELNEVIK:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_15, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_15, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_15));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_15, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_15, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_15));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_15, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_15, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_15));
                    break;
                // Three helpers from the suffix _16 resources.
                case AppCore.APP_TYPE.TIMING:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_16, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_16, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_16));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_16, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_16, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_16));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_16, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_16, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_16));
                    break;
                // Three helpers from the suffix _8 resources. This case sits after the _16 case,
                // so the suffixes do not rise with the order of the cases; match each case to its
                // suffix by reading the branch itself.
                case AppCore.APP_TYPE.BELVETRO:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_8, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_8, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_8));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_8, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_8, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_8));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_8, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_8, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_8));
                    break;
                // Three helpers from the suffix _17 resources, continuing the numeric run that the
                // _8 case interrupted.
                case AppCore.APP_TYPE.JALMETODELIVERY:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_17, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_17, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_17));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_17, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_17, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_17));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_17, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_17, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_17));
                    break;
                // Three helpers from the suffix _18 resources.
                case AppCore.APP_TYPE.ONROAD:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_18, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_18, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_18));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_18, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_18, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_18));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_18, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_18, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_18));
                    break;
                // Three helpers from the suffix _19 resources.
                case AppCore.APP_TYPE.WELLEVO:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_19, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_19, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_19));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_19, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_19, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_19));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_19, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_19, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_19));
                    break;
                // Three helpers from the suffix _20 resources.
                case AppCore.APP_TYPE.OBROVO:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_20, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_20, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_20));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_20, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_20, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_20));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_20, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_20, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_20));
                    break;
                // Three helpers from the suffix _21 resources.
                case AppCore.APP_TYPE.ZALTEZO:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_21, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_21, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_21));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_21, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_21, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_21));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_21, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_21, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_21));
                    break;
                // Three helpers from the suffix _22 resources.
                case AppCore.APP_TYPE.NONSTOP:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_22, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_22, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_22));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_22, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_22, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_22));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_22, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_22, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_22));
                    break;
                // Three helpers from the suffix _23 resources.
                case AppCore.APP_TYPE.BEST:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_23, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_23, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_23));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_23, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_23, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_23));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_23, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_23, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_23));
                    break;
                // Three helpers from the suffix _24 resources.
                case AppCore.APP_TYPE.GALTEMEX:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_24, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_24, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_24));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_24, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_24, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_24));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_24, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_24, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_24));
                    break;
                // Three helpers from the suffix _25 resources.
                case AppCore.APP_TYPE.PELREDOR:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_25, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_25, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_25));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_25, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_25, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_25));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_25, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_25, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_25));
                    break;
                // Three helpers from the suffix _26 resources.
                case AppCore.APP_TYPE.DHD:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_26, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_26, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_26));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_26, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_26, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_26));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_26, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_26, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_26));
                    break;
                // Three helpers from the suffix _27 resources.
                case AppCore.APP_TYPE.ZENVALIN:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_27, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_27, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_27));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_27, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_27, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_27));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_27, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_27, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_27));
                    break;
                // Three helpers from the suffix _28 resources.
                case AppCore.APP_TYPE.INFRA:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_28, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_28, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_28));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_28, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_28, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_28));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_28, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_28, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_28));
                    break;
                // Three helpers from the suffix _29 resources.
                case AppCore.APP_TYPE.LANDELIA:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_29, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_29, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_29));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_29, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_29, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_29));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_29, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_29, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_29));
                    break;
                // Three helpers from the suffix _30 resources.
                case AppCore.APP_TYPE.GGR:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_30, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_30, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_30));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_30, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_30, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_30));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_30, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_30, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_30));
                    break;
                // Three helpers from the suffix _31 resources.
                case AppCore.APP_TYPE.ELRONOR:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_31, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_31, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_31));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_31, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_31, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_31));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_31, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_31, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_31));
                    break;
                // Three helpers from the suffix _32 resources.
                case AppCore.APP_TYPE.HGSAFEDELIVERY:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_32, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_32, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_32));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_32, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_32, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_32));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_32, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_32, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_32));
                    break;
                // Three helpers from the suffix _33 resources.
                case AppCore.APP_TYPE.LANMELIN:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_33, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_33, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_33));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_33, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_33, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_33));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_33, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_33, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_33));
                    break;
                // Three helpers from the suffix _34 resources.
                case AppCore.APP_TYPE.NORMEVAN:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_34, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_34, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_34));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_34, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_34, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_34));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_34, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_34, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_34));
                    break;
                // Three helpers from the suffix _35 resources.
                case AppCore.APP_TYPE.DREAM:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_35, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_35, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_35));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_35, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_35, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_35));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_35, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_35, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_35));
                    break;
                // Three helpers from the suffix _36 resources.
                case AppCore.APP_TYPE.RALVATEC:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_36, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_36, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_36));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_36, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_36, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_36));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_36, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_36, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_36));
                    break;
                // Three helpers from the suffix _37 resources.
                case AppCore.APP_TYPE.SAFEDELIVERY:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_37, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_37, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_37));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_37, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_37, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_37));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_37, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_37, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_37));
                    break;
                // Three helpers from the suffix _38 resources.
                case AppCore.APP_TYPE.NEXT:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_38, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_38, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_38));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_38, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_38, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_38));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_38, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_38, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_38));
                    break;
                // Three helpers from the suffix _39 resources.
                case AppCore.APP_TYPE.VELVILOR:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_39, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_39, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_39));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_39, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_39, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_39));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_39, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_39, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_39));
                    break;
                // Three helpers from the suffix _40 resources.
                case AppCore.APP_TYPE.FESTA:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_40, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_40, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_40));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_40, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_40, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_40));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_40, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_40, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_40));
                    break;
                // Three helpers from the suffix _41 resources.
                case AppCore.APP_TYPE.OBRANEX:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_41, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_41, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_41));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_41, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_41, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_41));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_41, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_41, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_41));
                    break;
                // Three helpers from the suffix _42 resources.
                case AppCore.APP_TYPE.UFO:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_42, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_42, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_42));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_42, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_42, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_42));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_42, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_42, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_42));
                    break;
                // Three helpers from the suffix _43 resources.
                case AppCore.APP_TYPE.HANDAEATS:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_43, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_43, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_43));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_43, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_43, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_43));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_43, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_43, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_43));
                    break;
                // Three helpers from the suffix _44 resources.
                case AppCore.APP_TYPE.CALMEVEX:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_44, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_44, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_44));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_44, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_44, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_44));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_44, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_44, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_44));
                    break;
                // Three helpers from the suffix _45 resources, the highest suffix in the switch. A
                // new app type needs its own case like this one, plus matching resources in the
                // project, or it falls through to default below.
                case AppCore.APP_TYPE.VROONGNETWORKS:
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_45, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over_45, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click_45));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_45, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over_45, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click_45));
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_remote_help, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_45, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_over_45, global::TelsaVan.CompanyUserPc.Properties.Resources.login_remote_help_button_click_45));
                    break;
                // Taken by any app type without a case above, including enum values added later
                // that never got a case. It uses the unsuffixed resource names and registers only
                // login and close, so btn_remote_help gets no helper here either.
                default:
                    // Login helper built from the unsuffixed login_button resources, in plain,
                    // over, click order.
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_login, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_over, global::TelsaVan.CompanyUserPc.Properties.Resources.login_button_click));
                    // Close helper built from the unsuffixed close resources. No remote-help line
                    // follows, leaving two entries in m_array_button_event on this path.
                    m_array_button_event.Add(new KnFormHelperHoverButton(btn_close, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_over, global::TelsaVan.CompanyUserPc.Properties.Resources.login_close_button_click));
                    break;
            }
            // Called once the text fields and the button helpers are set up, on every branch of
            // the switch. Keeping it last means whatever it starts runs against a dialog that
            // already holds its restored values and registered helpers.
            startDlgShowTimer();
        }
    }
}
