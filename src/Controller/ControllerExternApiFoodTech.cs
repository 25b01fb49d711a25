/*
 * Sends store search and store registration requests to an external API endpoint. Both methods
 * read FOODTECH_REQ_URL first, which also sets REQ_MODE. That mode goes in the __rm header next to
 * the app key, login key, action command and three data headers. Search carries all its parameters
 * in headers with no body, while registration sends a JSON body built from the mapping object.
 * Replies pass through the inherited requestWebRest and are parsed from UTF-8 into response
 * objects.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Net;
using System.Text;
using System.Web;


namespace TelsaVan.CompanyUserPc.Controller
{
    public class ControllerExternApiFoodTech : ControllerExternApiBase
    {
        /// <summary>
        /// Sent as the __d0 header by both methods and, for registration, also as agencyCode in the
        /// JSON body.
        /// </summary>
        private const string FOODTECH_AGENCYCODE = "ZEND";
        
        /// <summary>
        /// Besides choosing the endpoint, the getter rewrites REQ_MODE: "real" for production and
        /// "dev" otherwise. REQ_MODE must therefore be read after this property, as both request
        /// methods do. Unknown environments use the QA URL.
        /// </summary>
        private string FOODTECH_REQ_URL
        {
            get
            {
                switch (AppMain.AppCore.Instance.getHostEnviroment())
                {
                    case AppMain.AppDefine.HOST_ENVIRONMENT.PRODUCTION:
                        REQ_MODE = "real";
                        return "https://delivery.api-host.example/v1foodtech/send";
                    case AppMain.AppDefine.HOST_ENVIRONMENT.STAGING:
                        REQ_MODE = "dev";
                        return "https://stage-delivery.api-host.example/v1foodtech/send";
                    case AppMain.AppDefine.HOST_ENVIRONMENT.QA:
                        REQ_MODE = "dev";
                        return "https://qa-delivery.api-host.example/v1foodtech/send";
                    default:
                        REQ_MODE = "dev";
                        return "https://qa-delivery.api-host.example/v1foodtech/send";
                }
            }
        }

        /// <summary>
        /// Mode sent in the __rm header. Each read of FOODTECH_REQ_URL overwrites it, so it follows
        /// the most recent lookup.
        /// </summary>
        private string REQ_MODE = "real";

        /// <summary>
        /// Searches stores by business number and shop name. Everything sits inside one try, so any
        /// exception, including one from building or sending the request, returns null. An empty
        /// URL or an empty reply gives a failed result instead.
        /// </summary>
        public Object.ObjExternApiFoodTechStoreSearchRes requestStoreSearch(string _BIZ_NO, string _SHOP_NM)
        {
            try
            {
                string req_url = FOODTECH_REQ_URL;
                if (req_url.Length == 0) return new Object.ObjExternApiFoodTechStoreSearchRes(false, "지원하지 않는 기능입니다.");

                string headerAppKeyVal = AppMain.AppCore.Instance.getAppKey();
                string headerLoginKeyVal = AppMain.AppCore.Instance.getLoginUserLoginKey();
                string headerReqModeVal = REQ_MODE;
                string headerActionCmdVal = "DTM_STORE_SEARCH";
                string headerData01Val = FOODTECH_AGENCYCODE;
                string headerData02Val = _BIZ_NO;
                // Only the name is URL-encoded for its header, so a space becomes '+'. The
                // business number is sent unchanged.
                string headerData03Val = HttpUtility.UrlEncode(_SHOP_NM);

                // No body: the length passed on is zero.
                byte[] request_bytes = null;

                HttpWebRequest httpWebReq = (HttpWebRequest)WebRequest.Create(req_url);
                if (httpWebReq != null)
                {
                    httpWebReq.Accept = "application/json";
                    httpWebReq.Method = "POST";
                    httpWebReq.ContentType = "application/json; charset=UTF-8";
                    httpWebReq.Headers.Add("__ak", headerAppKeyVal);
                    httpWebReq.Headers.Add("__lk", headerLoginKeyVal);
                    httpWebReq.Headers.Add("__rm", headerReqModeVal);
                    httpWebReq.Headers.Add("__ac", headerActionCmdVal);
                    httpWebReq.Headers.Add("__d0", headerData01Val);
                    httpWebReq.Headers.Add("__d1", headerData02Val);
                    httpWebReq.Headers.Add("__d2", headerData03Val);            }
                                
                byte[] recvBuffer = getRecvBuffer();
                int recvBuffer_offset = 0;
                int request_bytes_length = request_bytes == null ? 0 : request_bytes.Length;
                int dataLength = requestWebRest(httpWebReq, request_bytes, 0, request_bytes_length, ref recvBuffer, recvBuffer_offset);
                if (dataLength == 0) return new Object.ObjExternApiFoodTechStoreSearchRes(false, getLastErrorMessage());

                return new Object.ObjExternApiFoodTechStoreSearchRes(Encoding.UTF8.GetString(recvBuffer, 0, dataLength));
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Registers a store from a mapping object. Only the decoding step is inside the try, so
        /// exceptions thrown earlier, such as from a null _req_data, reach the caller.
        /// </summary>
        public Object.ObjExternApiFoodTechStoreRegRes requestStoreReg(Object.ObjExternApiShopFoodTechMapping _req_data)
        {
            string req_url = FOODTECH_REQ_URL;

            string headerAppKeyVal = AppMain.AppCore.Instance.getAppKey();
            string headerLoginKeyVal = AppMain.AppCore.Instance.getLoginUserLoginKey();
            string headerReqModeVal = REQ_MODE;
            string headerActionCmdVal = "DTM_STORE_REG";
            string headerData01Val = FOODTECH_AGENCYCODE;
            string headerData02Val = _req_data.SHOP_CODE;
            string headerData03Val = "";

            // Local fields are renamed to the JSON keys, for example CENTER_CODE to
            // agencyBranchCode, VENDOR_CODE to agencyStoreCode, and SHOP_GPS_X/Y to longitude and
            // latitude.
            JObject formData = new JObject();
            if (formData != null)
            {
                formData.Add("agencyCode", FOODTECH_AGENCYCODE);
                formData.Add("storeCode", _req_data.SHOP_CODE);
                formData.Add("agencyBranchCode", _req_data.CENTER_CODE);
                formData.Add("agencyStoreCode", _req_data.VENDOR_CODE);
                formData.Add("storeTelNo", _req_data.SHOP_TEL);
                formData.Add("storeAddress", _req_data.SHOP_ADDR1);
                formData.Add("storeAddressDetail", _req_data.SHOP_ADDR2);
                formData.Add("storeLongitude", _req_data.SHOP_GPS_X);
                formData.Add("storeLatitude", _req_data.SHOP_GPS_Y);
                formData.Add("useYn", _req_data.SHOP_YN);
            }

            // JObject.ToString() produces indented JSON text, sent as UTF-8 to match the declared
            // content type.
            string txt = formData.ToString();
            byte[] request_bytes = Encoding.UTF8.GetBytes(txt);

            HttpWebRequest httpWebReq = (HttpWebRequest)WebRequest.Create(req_url);
            if (httpWebReq != null)
            {
                httpWebReq.Accept = "application/json";
                httpWebReq.Method = "POST";
                httpWebReq.ContentType = "application/json; charset=UTF-8";
                httpWebReq.Headers.Add("__ak", headerAppKeyVal);
                httpWebReq.Headers.Add("__lk", headerLoginKeyVal);
                httpWebReq.Headers.Add("__rm", headerReqModeVal);
                httpWebReq.Headers.Add("__ac", headerActionCmdVal);
                httpWebReq.Headers.Add("__d0", headerData01Val);
                httpWebReq.Headers.Add("__d1", headerData02Val);
                httpWebReq.Headers.Add("__d2", headerData03Val);            }

            byte[] recvBuffer = getRecvBuffer();
            int recvBuffer_offset = 0;
            int dataLength = requestWebRest(httpWebReq, request_bytes, 0, request_bytes.Length, ref recvBuffer, recvBuffer_offset);
            if (dataLength == 0) return new Object.ObjExternApiFoodTechStoreRegRes(false, getLastErrorMessage());

            try
            {
                return new Object.ObjExternApiFoodTechStoreRegRes(Encoding.UTF8.GetString(recvBuffer, 0, dataLength));
            }
            catch (Exception) { }
            return null;
        }
    }
}
