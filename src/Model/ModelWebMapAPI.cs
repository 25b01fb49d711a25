using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using TelsaVan.CompanyUserPc.AppMain;
using System;
using System.IO;
using System.Net;
using System.Text;

namespace TelsaVan.CompanyUserPc.Model
{
    /// <summary>
    /// Asks the map web service (the service ModelWebGeoAPI uses for geocoding) for the road
    /// route between two points and returns its length. The request goes as JSON with the same
    /// headers as the geocoding search; the work type says which search is wanted.
    /// </summary>
    public class ModelWebMapAPI
    {
        private static ModelWebMapAPI m_this = null;
        public static ModelWebMapAPI Instance
        {
            get
            {
                if (m_this == null) m_this = new ModelWebMapAPI();

                return m_this;
            }
        }


        /// <summary>
        /// 경로 검색 결과
        /// </summary>
        public class ObjMapDirectionRouteResult
        {
            public bool is_success = false;     // 검색 성공 여부
            public int distance = 0;            // 경로 거리 (m)
            public int duration = 0;            // 예상 소요 시간 (초)
            public string message = "";         // 결과 메시지
        }


        private String WEB_MAP_API_URL = "";

        public ModelWebMapAPI()
        {
            WEB_MAP_API_URL = string.Format("{0}/{1}", AppCore.Instance.getWebRestBaseUri(), "map/WebGeoAPIV2_1.aspx");
        }


        /// <summary>
        /// 출발지에서 도착지까지의 경로 검색
        /// Returns null when the request fails; a reply without a positive distance gives
        /// is_success false.
        /// </summary>
        public ObjMapDirectionRouteResult searchMapDirectionRoute(int _work_type, int _company_id, int _shop_id, double _start_x, double _start_y, double _end_x, double _end_y, int _route_option)
        {
            try
            {
                JObject request = new JObject();
                request["StartLongitude"] = _start_x;
                request["StartLatitude"] = _start_y;
                request["EndLongitude"] = _end_x;
                request["EndLatitude"] = _end_y;
                request["RouteOption"] = _route_option;
                request["InCoord"] = "WGS84";
                request["OutCoord"] = "WGS84";

                HttpWebRequest Req = (HttpWebRequest)WebRequest.Create(WEB_MAP_API_URL);
                Req.Method = "POST";
                Req.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                Req.Headers.Add("__ak", AppCore.Instance.getLoginUserObj().geoApiKey);
                Req.Headers.Add("__wt", _work_type.ToString());
                Req.Headers.Add("__mt", Enum.GetName(typeof(AppCore.MAP_TYPE), AppCore.Instance.getMapType()));
                Req.Headers.Add("__co", _company_id != 0 ? _company_id.ToString() : AppCore.Instance.getLoginUserCompanyID().ToString());
                Req.Headers.Add("__sh", _shop_id.ToString());
                Req.Timeout = 60000;

                byte[] sendData = Encoding.UTF8.GetBytes(request.ToString());
                Req.ContentLength = sendData.Length;

                using (Stream sendStream = Req.GetRequestStream())
                {
                    sendStream.Write(sendData, 0, sendData.Length);
                }

                string responseText = "";
                using (HttpWebResponse Res = (HttpWebResponse)Req.GetResponse())
                {
                    using (StreamReader sr = new StreamReader(Res.GetResponseStream()))
                    {
                        responseText = sr.ReadToEnd();
                    }
                }

                ObjMapDirectionRouteResult result = new ObjMapDirectionRouteResult();
                if (0 < responseText.Trim().Length)
                {
                    JObject jObj = JObject.Parse(responseText);
                    result.distance = (null != jObj["Distance"]) ? KnUtil.parseInt32(jObj["Distance"].ToString()) : 0;
                    result.duration = (null != jObj["Duration"]) ? KnUtil.parseInt32(jObj["Duration"].ToString()) : 0;
                    result.message = (null != jObj["Message"]) ? jObj["Message"].ToString() : "";
                    result.is_success = 0 < result.distance;
                }

                return result;
            }
            catch (Exception)
            {
            }

            return null;
        }
    }
}
