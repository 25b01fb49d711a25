/*
 * Starts the WinForms application. It registers the DevExpress skins, sets a default font, sets
 * the resource culture and sets up visual styles. It then asks AppCore for an ApplicationContext
 * and runs the message loop only if one is returned. A handler on Application.ApplicationExit
 * calls AppCore.exitApp when the program shuts down.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc
{
    static class Program
    {
        /// <summary>
        /// 해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            DevExpress.UserSkins.BonusSkins.Register();
            SkinManager.EnableFormSkins();
            SkinManager.EnableMdiFormSkins();
            WindowsFormsSettings.DefaultFont = new System.Drawing.Font("돋움", 9.75F);

            // Set before AppCore.initInstance runs, so anything initInstance creates already has
            // this culture.
            AppResource.Instance.setCulture("ko");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Registered before the message loop starts, so the handler is in place whichever way
            // the loop ends.
            Application.ApplicationExit += new EventHandler(ExApplicationExit);

            ApplicationContext appContext = null;
            appContext = AppCore.Instance.initInstance();
 
            // A null context from initInstance skips the message loop, and the program goes
            // straight on to Application.Exit.
            if (appContext != null)
            {
                Application.Run(appContext);
            }

            // Reached after Run returns or when Run was skipped.
            Application.Exit();
        }

        private static void ExApplicationExit(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from exitApp are swallowed so that they cannot interrupt shutdown.
                AppCore.Instance.exitApp();
            }
            catch { }
        }
    }
}
