/*
 * Holds the brand configuration that a server returns for this app, and picks per-brand icon and
 * ribbon images from embedded resources. requestAppWhere and requestAppBrand each reset every
 * field with initObj, keep the key or code they were given, build a query-string URL under a /rest
 * path, send it through requestWebRest and hand the received bytes to parsingWebResponse. That
 * parser fills the fields from a JSON object and also pushes a host environment into AppCore, so a
 * successful request changes shared app state as well as this object. The two static image lookups
 * read only AppCore's current sub-brand and app type, and both must list the same app types to
 * stay in step.
 */
using TelsaVan.CompanyUserPc.AppMain;
using System;
using System.Drawing;
using System.Text;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// initObj sets every field to an empty string, so after construction or a reset an empty
    /// string, not null, means a value was not received.
    /// </summary>
    public class ObjAppBrandInfo : ObjAppBase
    {
        /// <summary>
        /// Filled from response key a_key by parsingWebResponse, which overwrites the key passed to
        /// requestAppWhere; a reply without a_key leaves this empty even when the call returns
        /// true.
        /// </summary>
        public string app_key;
        /// <summary>
        /// No response key maps here, so the code given to requestAppBrand is kept through parsing
        /// and is the only value this field gets from a request.
        /// </summary>
        public string brand_code;
        /// <summary>
        /// This field and the ones down to brand_notify_message are read from response keys
        /// b_state, b_name, b_img, b_tel, b_copy, b_rest, b_remote and b_notify, in that order.
        /// </summary>
        public string brand_state;
        public string brand_name;
        public string brand_img_type_name;
        public string brand_tel_num;
        public string brand_copy_right_text;
        public string brand_rest_base_url;
        public string brand_remote_helper_url;
        public string brand_notify_message;
        /// <summary>
        /// Read from response key encrypt_key, but copyObj blanks it instead of copying it, so a
        /// copy never carries this value.
        /// </summary>
        public string encrypt_key;
        /// <summary>
        /// Read from response key host_enviroment; the parser also turns this text into AppCore's
        /// host environment.
        /// </summary>
        public string host_enviroment;
        /// <summary>
        /// Read from response key b_files.
        /// </summary>
        public string brand_file_base_url;
        /// <summary>
        /// Read from response key b_third.
        /// </summary>
        public string brand_thirdparty_base_url; // 서드파티 서버 url

        /// <summary>
        /// Starts from the same all-empty state that each request method resets to before sending.
        /// </summary>
        public ObjAppBrandInfo()
        {
            initObj();
        }

        /// <summary>
        /// Resets all fourteen fields to empty strings. Both request methods call this first, so
        /// values from an earlier reply never survive into a new request, even one that fails.
        /// </summary>
        public void initObj()
        {
            app_key = "";
            brand_code = "";
            brand_state = "";
            brand_name = "";
            brand_img_type_name = "";
            brand_tel_num = "";
            brand_copy_right_text = "";
            brand_rest_base_url = "";
            brand_remote_helper_url = "";
            brand_notify_message = "";
            encrypt_key = "";
            host_enviroment = "";
            brand_file_base_url = "";
            brand_thirdparty_base_url = ""; // 서드파티 서버 url
        }

        /// <summary>
        /// Copies every field from _src except encrypt_key, which is set to empty; a null _src
        /// throws NullReferenceException on the first field access.
        /// </summary>
        public void copyObj(ObjAppBrandInfo _src)
        {
            app_key = _src.app_key;
            brand_code = _src.brand_code;
            brand_state = _src.brand_state;
            brand_name = _src.brand_name;
            brand_img_type_name = _src.brand_img_type_name;
            brand_tel_num = _src.brand_tel_num;
            brand_copy_right_text = _src.brand_copy_right_text;
            brand_rest_base_url = _src.brand_rest_base_url;
            brand_remote_helper_url = _src.brand_remote_helper_url;
            brand_notify_message = _src.brand_notify_message;
            // encrypt_key is cleared here rather than copied, so code that needs it must read it
            // from the object that parsed the reply.
            encrypt_key = "";
            host_enviroment = _src.host_enviroment;
            brand_file_base_url = _src.brand_file_base_url;
            brand_thirdparty_base_url = _src.brand_thirdparty_base_url; // 서드파티 서버 url
        }

        /// <summary>
        /// Returns the window icon for the running brand. The sub-brand DELIVERY_JALRITO is
        /// checked before the app type, so it overrides whatever icon the app type would pick.
        /// Returns null for any app type not listed here, so callers must handle null.
        /// </summary>
        public static Icon getAppBrandIcon()
        {
            Icon icon = null;

            if (AppCore.Instance.getAppSubBrandType() == AppCore.APP_SUB_BRAND_TYPE.DELIVERY_JALRITO)
            {
                // GetObject returns null when no resource has this name, and the cast passes that
                // null through; a resource of another type makes the cast throw
                // InvalidCastException.
                icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_c");
            }
            else
            {
                // Each listed app type maps to ic_launcher_N, with N running from 1 to 45 in case
                // order; SYVATRO, the second case, loads ic_launcher_2. getAppBrandRibbonIconImage
                // uses the same numbering for icon_ribon_N, so a new app type needs a case with
                // the same N in both switches.
                switch (AppCore.Instance.getAppType())
                {
                    case AppCore.APP_TYPE.BELVITO:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_1");
                        break;
                    case AppCore.APP_TYPE.SYVATRO:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_2");
                        break;
                    case AppCore.APP_TYPE.KOREADELIVERY:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_3");
                        break;
                    case AppCore.APP_TYPE.VOLT:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_4");
                        break;
                    case AppCore.APP_TYPE.NICE:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_5");
                        break;
                    case AppCore.APP_TYPE.DORMELIX:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_6");
                        break;
                    case AppCore.APP_TYPE.ZENMERIX:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_7");
                        break;
                    case AppCore.APP_TYPE.BELVETRO:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_8");
                        break;
                    case AppCore.APP_TYPE.RENBEREL:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_9");
                        break;
                    case AppCore.APP_TYPE.CALBETIX:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_10");
                        break;
                    case AppCore.APP_TYPE.PELNEFEN:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_11");
                        break;
                    case AppCore.APP_TYPE.VELRAREL:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_12");
                        break;
                    case AppCore.APP_TYPE.FIRST:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_13");
                        break;
                    case AppCore.APP_TYPE.OBVATRA:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_14");
                        break;
                    case AppCore.APP_TYPE.MELNEVIK:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_15");
                        break;
                    case AppCore.APP_TYPE.TIMING:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_16");
                        break;
                    case AppCore.APP_TYPE.JALMETODELIVERY:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_17");
                        break;
                    case AppCore.APP_TYPE.DORVEVEL:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_18");
                        break;
                    case AppCore.APP_TYPE.ANGELDELIVERY:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_19");
                        break;
                    case AppCore.APP_TYPE.OBROVO:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_20");
                        break;

                    case AppCore.APP_TYPE.ZALTEZO:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_21");
                        break;

                    case AppCore.APP_TYPE.NONSTOP:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_22");
                        break;

                    case AppCore.APP_TYPE.BEST:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_23");
                        break;
                    case AppCore.APP_TYPE.GALTEMEX:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_24");
                        break;

                    case AppCore.APP_TYPE.PELREDOR:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_25");
                        break;

                    case AppCore.APP_TYPE.BRIRADOR:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_26");
                        break;

                    case AppCore.APP_TYPE.WINNERDELIVERY:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_27");
                        break;

                    case AppCore.APP_TYPE.INFRA:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_28");
                        break;

                    case AppCore.APP_TYPE.HERODELIVERY:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_29");
                        break;

                    case AppCore.APP_TYPE.SOLRINIX:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_30");
                        break;
                    case AppCore.APP_TYPE.ELRONOR:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_31");
                        break;
                    case AppCore.APP_TYPE.HGSAFEDELIVERY:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_32");
                        break;
                    case AppCore.APP_TYPE.LANMELIN:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_33");
                        break;
                    case AppCore.APP_TYPE.NORMEVAN:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_34");
                        break;
                    case AppCore.APP_TYPE.DREAM:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_35");
                        break;
                    case AppCore.APP_TYPE.TEAMRIDERS:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_36");
                        break;
                    case AppCore.APP_TYPE.SAFEDELIVERY:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_37");
                        break;
                    case AppCore.APP_TYPE.NEXT:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_38");
                        break;
                    case AppCore.APP_TYPE.VELVILOR:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_39");
                        break;
                    case AppCore.APP_TYPE.FESTA:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_40");
                        break;
                    case AppCore.APP_TYPE.OBRANEX:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_41");
                        break;
                    case AppCore.APP_TYPE.UFO:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_42");
                        break;
                    case AppCore.APP_TYPE.HANDAEATS:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_43");
                        break;
                    case AppCore.APP_TYPE.CALMEVEX:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_44");
                        break;
                    case AppCore.APP_TYPE.VROONGNETWORKS:
                        icon = (Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_45");
                        break;
                    // Reached for every app type without a case, including enum members added
                    // later without a matching case here.
                    default:
                        icon = null;
                        break;
                }
            }
            return icon;
        }

        /// <summary>
        /// Returns the ribbon image for the running brand. It uses the same rules as
        /// getAppBrandIcon: the DELIVERY_JALRITO sub-brand wins first, then the app type picks
        /// icon_ribon_N, and anything else gives null.
        /// </summary>
        public static Image getAppBrandRibbonIconImage()
        {
            Image iconImg = null;

            if (AppCore.Instance.getAppSubBrandType() == AppCore.APP_SUB_BRAND_TYPE.DELIVERY_JALRITO)
            {
                // Strongly typed resource properties must exist at build time, so a misspelled
                // name here fails compilation instead of returning null as the GetObject lookup in
                // getAppBrandIcon would.
                iconImg = Properties.Resources.icon_ribon_c;
            }
            else
            {
                // Same case order and numbering as the icon switch; VROONGNETWORKS, the last case,
                // gives icon_ribon_45.
                switch (AppCore.Instance.getAppType())
                {
                    case AppCore.APP_TYPE.BELVITO:
                        iconImg = Properties.Resources.icon_ribon_1;
                        break;
                    case AppCore.APP_TYPE.SYVATRO:
                        iconImg = Properties.Resources.icon_ribon_2;
                        break;
                    case AppCore.APP_TYPE.KOREADELIVERY:
                        iconImg = Properties.Resources.icon_ribon_3;
                        break;
                    case AppCore.APP_TYPE.VOLT:
                        iconImg = Properties.Resources.icon_ribon_4;
                        break;
                    case AppCore.APP_TYPE.NICE:
                        iconImg = Properties.Resources.icon_ribon_5;
                        break;
                    case AppCore.APP_TYPE.DORMELIX:
                        iconImg = Properties.Resources.icon_ribon_6;
                        break;
                    case AppCore.APP_TYPE.ZENMERIX:
                        iconImg = Properties.Resources.icon_ribon_7;
                        break;
                    case AppCore.APP_TYPE.BELVETRO:
                        iconImg = Properties.Resources.icon_ribon_8;
                        break;
                    case AppCore.APP_TYPE.RENBEREL:
                        iconImg = Properties.Resources.icon_ribon_9;
                        break;
                    case AppCore.APP_TYPE.CALBETIX:
                        iconImg = Properties.Resources.icon_ribon_10;
                        break;
                    case AppCore.APP_TYPE.PELNEFEN:
                        iconImg = Properties.Resources.icon_ribon_11;
                        break;
                    case AppCore.APP_TYPE.VELRAREL:
                        iconImg = Properties.Resources.icon_ribon_12;
                        break;
                    case AppCore.APP_TYPE.FIRST:
                        iconImg = Properties.Resources.icon_ribon_13;
                        break;
                    case AppCore.APP_TYPE.OBVATRA:
                        iconImg = Properties.Resources.icon_ribon_14;
                        break;
                    case AppCore.APP_TYPE.MELNEVIK:
                        iconImg = Properties.Resources.icon_ribon_15;
                        break;
                    case AppCore.APP_TYPE.TIMING:
                        iconImg = Properties.Resources.icon_ribon_16;
                        break;
                    case AppCore.APP_TYPE.JALMETODELIVERY:
                        iconImg = Properties.Resources.icon_ribon_17;
                        break;
                    case AppCore.APP_TYPE.DORVEVEL:
                        iconImg = Properties.Resources.icon_ribon_18;
                        break;
                    case AppCore.APP_TYPE.ANGELDELIVERY:
                        iconImg = Properties.Resources.icon_ribon_19;
                        break;
                    case AppCore.APP_TYPE.OBROVO:
                        iconImg = Properties.Resources.icon_ribon_20;
                        break;

                    case AppCore.APP_TYPE.ZALTEZO:
                        iconImg = Properties.Resources.icon_ribon_21;
                        break;

                    case AppCore.APP_TYPE.NONSTOP:
                        iconImg = Properties.Resources.icon_ribon_22;
                        break;

                    case AppCore.APP_TYPE.BEST:
                        iconImg = Properties.Resources.icon_ribon_23;
                        break;
                    case AppCore.APP_TYPE.GALTEMEX:
                        iconImg = Properties.Resources.icon_ribon_24;
                        break;

                    case AppCore.APP_TYPE.PELREDOR:
                        iconImg = Properties.Resources.icon_ribon_25;
                        break;

                    case AppCore.APP_TYPE.BRIRADOR:
                        iconImg = Properties.Resources.icon_ribon_26;
                        break;

                    case AppCore.APP_TYPE.WINNERDELIVERY:
                        iconImg = Properties.Resources.icon_ribon_27;
                        break;

                    case AppCore.APP_TYPE.INFRA:
                        iconImg = Properties.Resources.icon_ribon_28;
                        break;

                    case AppCore.APP_TYPE.HERODELIVERY:
                        iconImg = Properties.Resources.icon_ribon_29;
                        break;

                    case AppCore.APP_TYPE.SOLRINIX:
                        iconImg = Properties.Resources.icon_ribon_30;
                        break;
                    case AppCore.APP_TYPE.ELRONOR:
                        iconImg = Properties.Resources.icon_ribon_31;
                        break;
                    case AppCore.APP_TYPE.HGSAFEDELIVERY:
                        iconImg = Properties.Resources.icon_ribon_32;
                        break;
                    case AppCore.APP_TYPE.LANMELIN:
                        iconImg = Properties.Resources.icon_ribon_33;
                        break;
                    case AppCore.APP_TYPE.NORMEVAN:
                        iconImg = Properties.Resources.icon_ribon_34;
                        break;
                    case AppCore.APP_TYPE.DREAM:
                        iconImg = Properties.Resources.icon_ribon_35;
                        break;
                    case AppCore.APP_TYPE.TEAMRIDERS:
                        iconImg = Properties.Resources.icon_ribon_36;
                        break;
                    case AppCore.APP_TYPE.SAFEDELIVERY:
                        iconImg = Properties.Resources.icon_ribon_37;
                        break;
                    case AppCore.APP_TYPE.NEXT:
                        iconImg = Properties.Resources.icon_ribon_38;
                        break;
                    case AppCore.APP_TYPE.VELVILOR:
                        iconImg = Properties.Resources.icon_ribon_39;
                        break;
                    case AppCore.APP_TYPE.FESTA:
                        iconImg = Properties.Resources.icon_ribon_40;
                        break;
                    case AppCore.APP_TYPE.OBRANEX:
                        iconImg = Properties.Resources.icon_ribon_41;
                        break;
                    case AppCore.APP_TYPE.UFO:
                        iconImg = Properties.Resources.icon_ribon_42;
                        break;
                    case AppCore.APP_TYPE.HANDAEATS:
                        iconImg = Properties.Resources.icon_ribon_43;
                        break;
                    case AppCore.APP_TYPE.CALMEVEX:
                        iconImg = Properties.Resources.icon_ribon_44;
                        break;
                    case AppCore.APP_TYPE.VROONGNETWORKS:
                        iconImg = Properties.Resources.icon_ribon_45;
                        break;
                    // The icon and ribbon lookups agree on which brands have images only while
                    // both switches list the same app types.
                    default:
                        iconImg = null;
                        break;
                }
            }
            return iconImg;
        }

        /// <summary>
        /// Asks the server under appBaseUrl about appKey and loads the reply into this object. A
        /// missing receive buffer or a reply that is not a JSON object returns false with an error
        /// message set; an empty reply returns false without setting one.
        /// </summary>
        public bool requestAppWhere(string appBaseUrl, string appKey)
        {
            // Clearing first means a failed call leaves the object empty apart from app_key, never
            // holding a previous brand's data.
            initObj();

            app_key = appKey;

            // With appBaseUrl B and appKey K, the URL sent is B/rest/where?uak=K&lts=T, where T is
            // the tick count added below.
            string strUrlPostApiHeader = string.Format("{0}/rest/where", appBaseUrl);
            StringBuilder sbPostData = new StringBuilder();
            sbPostData.Append("uak=" + appKey);
            // DateTime.Now.Ticks is local time in 100-nanosecond units since year one, so the
            // query string differs between calls made at different moments.
            sbPostData.Append("&lts=" + DateTime.Now.Ticks.ToString());

            string strPostUrl = string.Format("{0}?{1}", strUrlPostApiHeader, sbPostData.ToString());

            byte[] recvBuf = getRecvBuffer();
            // A null buffer ends the call with false and an error message before any request is
            // sent.
            if (recvBuf == null)
            {
                setLastErrorMessage("수신버퍼를 설정 할 수 없습니다.");
                return false;
            }

            // Zeroing removes bytes left by an earlier reply; the parser itself reads only the
            // first recvLen bytes.
            Array.Clear(recvBuf, 0, recvBuf.Length);

            int recvBufLen = 0;
            // recvLen is the byte count requestWebRest returns; parsingWebResponse treats 0 as a
            // failure.
            int recvLen = requestWebRest(strPostUrl, null, 0, 0, ref recvBuf, recvBufLen);

            // True means the reply parsed as a JSON object, even if it held none of the expected
            // keys.
            return parsingWebResponse(recvBuf, recvLen);
        }

        /// <summary>
        /// Same flow as requestAppWhere but against B/rest/brand, sending brandCode as ubc and
        /// appTypeCode as atc; brand_code survives parsing, while app_key comes only from the
        /// reply.
        /// </summary>
        public bool requestAppBrand(string appBaseUrl, string brandCode, string appTypeCode)
        {
            initObj();
            brand_code = brandCode;

            string strUrlPostApiHeader = string.Format("{0}/rest/brand", appBaseUrl);
            StringBuilder sbPostData = new StringBuilder();
            sbPostData.Append("ubc=" + brandCode);
            sbPostData.Append("&atc=" + appTypeCode);
            sbPostData.Append("&lts=" + DateTime.Now.Ticks.ToString());

            string strPostUrl = string.Format("{0}?{1}", strUrlPostApiHeader, sbPostData.ToString());

            byte[] recvBuf = getRecvBuffer();
            if (recvBuf == null)
            {
                setLastErrorMessage("수신버퍼를 설정 할 수 없습니다.");
                return false;
            }

            Array.Clear(recvBuf, 0, recvBuf.Length);

            int recvBufLen = 0;
            int recvLen = requestWebRest(strPostUrl, null, 0, 0, ref recvBuf, recvBufLen);

            return parsingWebResponse(recvBuf, recvLen);
        }

        /// <summary>
        /// Decodes the first _recv_len bytes as UTF-8, parses them as one JSON object, copies the
        /// known keys into the fields and updates AppCore's host environment. Returns false without
        /// an error message for a null buffer or zero length, false with the exception message when
        /// parsing fails, and true with the message cleared otherwise.
        /// </summary>
        private bool parsingWebResponse(byte[] _recv_buf, int _recv_len)
        {
            if (_recv_buf == null || _recv_len == 0)
            {

                return false;
            }

            // Only the received bytes are decoded, so trailing zero bytes in the buffer never
            // reach the JSON parser.
            string recvString = Encoding.UTF8.GetString(_recv_buf, 0, _recv_len);

            try
            {
                // JObject.Parse throws for malformed text and also when the top-level value is an
                // array or a scalar instead of an object; the catch below turns either into a
                // false result with the fields still as reset.
                Newtonsoft.Json.Linq.JObject wtObj = Newtonsoft.Json.Linq.JObject.Parse(recvString);
                if (wtObj != null)
                {
                    // A key missing from the object gives an empty string; a present key is stored
                    // as its token text, so a nested object or array would be stored as JSON text.
                    this.app_key = wtObj["a_key"] == null ? "" : wtObj["a_key"].ToString();
                    this.brand_state = wtObj["b_state"] == null ? "" : wtObj["b_state"].ToString();
                    this.brand_name = wtObj["b_name"] == null ? "" : wtObj["b_name"].ToString();
                    this.brand_img_type_name = wtObj["b_img"] == null ? "" : wtObj["b_img"].ToString();
                    this.brand_tel_num = wtObj["b_tel"] == null ? "" : wtObj["b_tel"].ToString();
                    this.brand_copy_right_text = wtObj["b_copy"] == null ? "" : wtObj["b_copy"].ToString();
                    this.brand_rest_base_url = wtObj["b_rest"] == null ? "" : wtObj["b_rest"].ToString();
                    this.brand_remote_helper_url = wtObj["b_remote"] == null ? "" : wtObj["b_remote"].ToString();
                    this.brand_notify_message = wtObj["b_notify"] == null ? "" : wtObj["b_notify"].ToString();
                    this.encrypt_key = wtObj["encrypt_key"] == null ? "" : wtObj["encrypt_key"].ToString();
                    this.host_enviroment = wtObj["host_enviroment"] == null ? "" : wtObj["host_enviroment"].ToString();
                    this.brand_file_base_url = wtObj["b_files"] == null ? "" : wtObj["b_files"].ToString();
                    this.brand_thirdparty_base_url = wtObj["b_third"] == null ? "" : wtObj["b_third"].ToString(); // 서드파티 서버 url

                    // An absent or empty host_enviroment selects PRODUCTION, so a reply without it
                    // still sets AppCore to production.
                    if (string.IsNullOrEmpty(host_enviroment))
                    {
                        AppCore.Instance.setHostEnviroment(AppDefine.HOST_ENVIRONMENT.PRODUCTION);
                    }
                    else
                    {
                        AppDefine.HOST_ENVIRONMENT enviroment;
                        // Enum.TryParse here is case-sensitive and also accepts a numeric string,
                        // storing that number even if no member has it; text such as xyz fails and
                        // leaves AppCore's current setting unchanged.
                        if (Enum.TryParse(host_enviroment, out enviroment))
                        {
                            AppCore.Instance.setHostEnviroment(enviroment);
                        }
                    }
                }
                // Success clears any error message left by an earlier call.
                setLastErrorMessage("");
                return true;
            }
            catch (Exception e)
            {
                // Only the exception text is kept; fields assigned before the exception keep their
                // new values.
                setLastErrorMessage(e.Message);
            }


            return false;
        }
    } // end of class ObjAppBrandInfo
}
