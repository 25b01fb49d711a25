namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 환경설정 : the kinds of setting change the program setup dialog reports to the main window
    /// through its callback (FormDlgProgramSetup sends 1 once every setting is saved, 2 when the
    /// skin is changed; FormMain.onCallbackFormDlg reloads the sounds or restyles for them).
    /// </summary>
    public static class FormDlgEnv
    {
        public enum FORM_DLG_ENV_TYPE
        {
            WINDOW_SETTING_SOUND = 1,
            WINDOW_SETTING_COLOR = 2,
        }
    }
}
