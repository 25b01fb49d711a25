/*
 * Declares ObjProgramManual, whose single method, requestUrl, returns an empty string and reads no
 * state.
 */
using System;
using TelsaVan.CompanyUserPc.AppMain;
using Lanlabex.Utility;
using System.Net.Json;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjProgramManual
    {
        public string requestUrl()
        {
            return "";
        }
    }
}
