/*
 * Sends shop requests to an external API endpoint chosen by host environment: shop search, shop
 * check, and shop mapping or unmapping. Each public method reads the endpoint URL and builds a
 * POST carrying the app key, the login key and an action command in custom headers. It encodes its
 * parameters as a UTF-8 form body and hands the request to the inherited requestWebRest, which
 * fills the shared receive buffer. A zero-length reply becomes a failed result carrying the last
 * error message. Otherwise the reply is decoded as UTF-8 into a response object, and an exception
 * while building that object yields null.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;


namespace TelsaVan.CompanyUserPc.Controller
{
    public class ControllerExternApiDaeguro : ControllerExternApiBase
    {
        /// <summary>
        /// Chooses the endpoint from the current host environment: production, staging and QA each
        /// have their own URL, and any other value falls back to the QA URL. The getter runs on
        /// every request, so a change of environment applies to the next call.
        /// </summary>
        private string DAEGURO_REQ_URL
        {
            get
            {
                switch (AppMain.AppCore.Instance.getHostEnviroment())
                {
                    case AppMain.AppDefine.HOST_ENVIRONMENT.PRODUCTION:
                        return "https://delivery.api-host.example/v1daeguro/send";
                    case AppMain.AppDefine.HOST_ENVIRONMENT.STAGING:
                        return "https://stage-delivery.api-host.example/v1daeguro/send";
                    case AppMain.AppDefine.HOST_ENVIRONMENT.QA:
                        return "https://qa-delivery.api-host.example/v1daeguro/send";
                    default:
                        return "https://qa-delivery.api-host.example/v1daeguro/send";
                }                
            }
        }

        /// <summary>
        /// Searches shops by registration number and name. Both values are URL-encoded into the
        /// form body, so a name containing '&amp;' is sent as %26 and cannot split the body into
        /// extra fields. Returns a failed result for an empty URL or an empty reply, the parsed
        /// result otherwise, or null if parsing throws.
        /// </summary>
        public Object.ObjExternApiDaeguroShopSearchRes requestShopSearch(string _SHOP_REG_NO, string _SHOP_NM)
        {
            string req_url = DAEGURO_REQ_URL;
            if (req_url.Length == 0) return new Object.ObjExternApiDaeguroShopSearchRes(false, "지원하지 않는 기능입니다.");

            string headerAppKeyVal = AppMain.AppCore.Instance.getAppKey();
            string headerLoginKeyVal = AppMain.AppCore.Instance.getLoginUserLoginKey();
            // The __ac header selects the operation. The three data headers stay empty here
            // because the parameters travel in the body.
            string headerActionCmdVal = "SHOP_SEARCH";
            string headerData01Val = "";
            string headerData02Val = "";
            string headerData03Val = "";

            HttpWebRequest httpWebReq = (HttpWebRequest)WebRequest.Create(req_url);
            if (httpWebReq != null)
            {
                httpWebReq.Method = "POST";
                httpWebReq.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                
                httpWebReq.Headers.Add("__ak", headerAppKeyVal);
                httpWebReq.Headers.Add("__lk", headerLoginKeyVal);
                httpWebReq.Headers.Add("__ac", headerActionCmdVal);
                httpWebReq.Headers.Add("__d0", headerData01Val);
                httpWebReq.Headers.Add("__d1", headerData02Val);
                httpWebReq.Headers.Add("__d2", headerData03Val);            }

            StringBuilder postData = new StringBuilder();
            postData.Append("SHOP_REG_NO=" + WebUtility.UrlEncode(_SHOP_REG_NO));
            postData.Append("&SHOP_NM=" + WebUtility.UrlEncode(_SHOP_NM));

            byte[] request_bytes = Encoding.UTF8.GetBytes(postData.ToString());
                        
            // The buffer is passed by ref, so requestWebRest can replace it. The count it returns
            // is how many bytes to read from offset 0.
            byte[] recvBuffer = getRecvBuffer();
            int recvBuffer_offset = 0;
            int request_bytes_length = request_bytes == null ? 0 : request_bytes.Length;
            int dataLength = requestWebRest(httpWebReq, request_bytes, 0, request_bytes_length, ref recvBuffer, recvBuffer_offset);
            // A zero count is the only failure signal checked. The message comes from
            // getLastErrorMessage, not from the reply.
            if (dataLength == 0) return new Object.ObjExternApiDaeguroShopSearchRes(false, getLastErrorMessage());

            try
            {
                // Only the first dataLength bytes belong to this reply, so decoding stops there.
                return new Object.ObjExternApiDaeguroShopSearchRes(Encoding.UTF8.GetString(recvBuffer, 0, dataLength));
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Checks one shop code and returns the same response type as the search. SHOP_CODE is the
        /// only form field and is taken exactly as passed.
        /// </summary>
        public Object.ObjExternApiDaeguroShopSearchRes requestShopCheck(string _SHOP_CODE)
        {
            string req_url = DAEGURO_REQ_URL;
            if (req_url.Length == 0) return new Object.ObjExternApiDaeguroShopSearchRes(false, "지원하지 않는 기능입니다.");

            string headerAppKeyVal = AppMain.AppCore.Instance.getAppKey();
            string headerLoginKeyVal = AppMain.AppCore.Instance.getLoginUserLoginKey();
            string headerActionCmdVal = "SHOP_CHECK";
            string headerData01Val = "";
            string headerData02Val = "";
            string headerData03Val = "";

            HttpWebRequest httpWebReq = (HttpWebRequest)WebRequest.Create(req_url);
            if (httpWebReq != null)
            {
                httpWebReq.Method = "POST";
                httpWebReq.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                
                httpWebReq.Headers.Add("__ak", headerAppKeyVal);
                httpWebReq.Headers.Add("__lk", headerLoginKeyVal);
                httpWebReq.Headers.Add("__ac", headerActionCmdVal);
                httpWebReq.Headers.Add("__d0", headerData01Val);
                httpWebReq.Headers.Add("__d1", headerData02Val);
                httpWebReq.Headers.Add("__d2", headerData03Val);            }

            StringBuilder postData = new StringBuilder();
            postData.Append("SHOP_CODE=" + _SHOP_CODE);

            byte[] request_bytes = Encoding.UTF8.GetBytes(postData.ToString());
                        
            byte[] recvBuffer = getRecvBuffer();
            int recvBuffer_offset = 0;
            int request_bytes_length = request_bytes == null ? 0 : request_bytes.Length;
            int dataLength = requestWebRest(httpWebReq, request_bytes, 0, request_bytes_length, ref recvBuffer, recvBuffer_offset);
            if (dataLength == 0) return new Object.ObjExternApiDaeguroShopSearchRes(false, getLastErrorMessage());

            try
            {
                return new Object.ObjExternApiDaeguroShopSearchRes(Encoding.UTF8.GetString(recvBuffer, 0, dataLength));
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Maps a local shop to the external one or, when _is_cancel_mapping is true, cancels that
        /// mapping. Five fields of _req_data are URL-encoded after MAPPING_GBN, and
        /// SHOP_MAPPING_CODE is sent under the name MAPPING_CODE. A null _req_data throws at the
        /// first field access, outside the try. The failure result takes a third, empty argument.
        /// </summary>
        public Object.ObjExternApiDaeguroShopRegRes requestShopMapping(Object.ObjExternApiShopDaeguroMapping _req_data, bool _is_cancel_mapping = false)
        {
            string req_url = DAEGURO_REQ_URL;

            string headerAppKeyVal = AppMain.AppCore.Instance.getAppKey();
            string headerLoginKeyVal = AppMain.AppCore.Instance.getLoginUserLoginKey();
            string headerActionCmdVal = "SHOP_MAPPING";
            string headerData01Val = "";
            string headerData02Val = "";
            string headerData03Val = "";

            HttpWebRequest httpWebReq = (HttpWebRequest)WebRequest.Create(req_url);
            if (httpWebReq != null)
            {
                httpWebReq.Accept = "application/json";
                httpWebReq.Method = "POST";
                httpWebReq.ContentType = "application/x-www-form-urlencoded; charset=utf-8";

                httpWebReq.Headers.Add("__ak", headerAppKeyVal);
                httpWebReq.Headers.Add("__lk", headerLoginKeyVal);
                httpWebReq.Headers.Add("__ac", headerActionCmdVal);
                httpWebReq.Headers.Add("__d0", headerData01Val);
                httpWebReq.Headers.Add("__d1", headerData02Val);
                httpWebReq.Headers.Add("__d2", headerData03Val);            }

            StringBuilder postData = new StringBuilder();
            // The value is 1 for mapping and 2 for cancelling. For example,
            // requestShopMapping(data, true) sends MAPPING_GBN=2 followed by the same shop fields.
            postData.Append("MAPPING_GBN=" + (_is_cancel_mapping ? "2" : "1"));
            postData.Append("&SHOP_CODE=" + WebUtility.UrlEncode(_req_data.SHOP_CODE));
            postData.Append("&SHOP_NAME=" + WebUtility.UrlEncode(_req_data.SHOP_NAME));
            postData.Append("&SHOP_REG_NO=" + WebUtility.UrlEncode(_req_data.SHOP_REG_NO));
            postData.Append("&MAPPING_CODE=" + WebUtility.UrlEncode(_req_data.SHOP_MAPPING_CODE));
            postData.Append("&POS_NO=" + WebUtility.UrlEncode(_req_data.POS_NO));
            
            byte[] request_bytes = Encoding.UTF8.GetBytes(postData.ToString());

            byte[] recvBuffer = getRecvBuffer();
            int recvBuffer_offset = 0;
            int request_bytes_length = request_bytes == null ? 0 : request_bytes.Length;
            int dataLength = requestWebRest(httpWebReq, request_bytes, 0, request_bytes_length, ref recvBuffer, recvBuffer_offset);
            if (dataLength == 0) return new Object.ObjExternApiDaeguroShopRegRes(false, getLastErrorMessage(), "");
            
            // Only building the parsed response is guarded. A throw there returns null rather than
            // a failed result.
            try
            {
                return new Object.ObjExternApiDaeguroShopRegRes(Encoding.UTF8.GetString(recvBuffer, 0, dataLength));
            }
            catch (Exception) { }
            return null;
        }
    }
}
