/*
 * Sends store search and store mapping requests as JSON POSTs to a relay path under the app's web
 * REST base address, and turns the JSON replies into reply objects. Each public method fills a
 * request with an action name and text fields, then calls sendRequest. Each returns null on an
 * empty reply or on any exception, including a reply that does not deserialize.
 */
using System;
using System.Net;
using System.Text;

using Newtonsoft.Json;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.Controller
{
    /// <summary>
    /// Controller for the store-linking platform: the request (action + data fields) goes as JSON
    /// through the web service's relay, which answers with the platform's JSON reply.
    /// </summary>
    public class ControllerExternApiBydBetween : ControllerExternApiBase
    {
        private string BYDBETWEEN_REQ_URL
        {
            get
            {
                // Built again on every use from getWebRestBaseUri, so a change to the base address
                // takes effect on the next request.
                return string.Format("{0}/{1}", AppMain.AppCore.Instance.getWebRestBaseUri(), "extern/bydbetween/send");
            }
        }


        private string sendRequest(ObjExternApiBydBetweenRequestReq _req)
        {
            HttpWebRequest httpWebReq = (HttpWebRequest)WebRequest.Create(BYDBETWEEN_REQ_URL);
            httpWebReq.Method = "POST";
            httpWebReq.ContentType = "application/json; charset=utf-8";
            // The app key, the login key and the action go in the "__ak", "__lk" and "__ac"
            // headers. The action is also in the JSON body.
            httpWebReq.Headers.Add("__ak", AppMain.AppCore.Instance.getAppKey());
            httpWebReq.Headers.Add("__lk", AppMain.AppCore.Instance.getLoginUserLoginKey());
            httpWebReq.Headers.Add("__ac", _req.reqAction);

            byte[] request_bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_req));
            byte[] recvBuffer = getRecvBuffer();
            // recvBuffer is passed by ref, so the reply is decoded from whatever array it holds
            // after the call, using the returned length.
            int dataLength = requestWebRest(httpWebReq, request_bytes, 0, request_bytes.Length, ref recvBuffer, 0);
            // Zero bytes gives null, which both public methods turn into a null result.
            if (0 == dataLength)
            {
                return null;
            }

            return Encoding.UTF8.GetString(recvBuffer, 0, dataLength);
        }


        /// <summary>
        /// 사업자 번호, 매장 이름으로 매장 검색 (실패하면 null)
        /// </summary>
        public ObjExternApiBydBetweenRequestRes.SendPostStoreListRes requestStoreList(string _biz_num, string _store_name)
        {
            ObjExternApiBydBetweenRequestReq req = new ObjExternApiBydBetweenRequestReq();
            req.reqAction = "STORE_LIST";
            req.reqData0 = _biz_num;
            req.reqData1 = _store_name;

            try
            {
                string text = sendRequest(req);
                if (null != text)
                {
                    return JsonConvert.DeserializeObject<ObjExternApiBydBetweenRequestRes.SendPostStoreListRes>(text);
                }
            }
            catch (Exception) { }

            return null;
        }


        /// <summary>
        /// 매장 연동 (_is_mapping false 이면 연동 해제) (실패하면 null)
        /// </summary>
        public ObjExternApiBydBetweenRequestRes.SendPostStoreMappingRes requestStoreMapping(string _store_id, string _agency_code, bool _is_mapping)
        {
            ObjExternApiBydBetweenRequestReq req = new ObjExternApiBydBetweenRequestReq();
            req.reqAction = "STORE_MAPPING";
            req.reqData0 = _store_id;
            req.reqData1 = _agency_code;
            // The flag is sent as lowercase text, "true" or "false".
            req.reqData2 = _is_mapping ? "true" : "false";

            try
            {
                string text = sendRequest(req);
                if (null != text)
                {
                    return JsonConvert.DeserializeObject<ObjExternApiBydBetweenRequestRes.SendPostStoreMappingRes>(text);
                }
            }
            catch (Exception) { }

            return null;
        }
    }
}
