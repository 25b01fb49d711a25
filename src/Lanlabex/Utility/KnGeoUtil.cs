/*
 * Looks up an address with the Google Maps geocoding service, restricted to Korea and asking for
 * Korean-language results. It walks the JSON results, reading each match's formatted address,
 * latitude, longitude and place id. Failures in the request or parse are caught inside, so the
 * method does not throw for them.
 */
using Newtonsoft.Json.Linq;
using System;

namespace Lanlabex.Utility
{
    class KnGeoUtil
    {
        public static int getPoisLatLng(string _addr, System.Collections.ArrayList _des_list)
        {
            if (_des_list != null)
                _des_list.Clear();

            string api_url = "http://maps.googleapis.com/maps/api/geocode/json?address=";
            // URL-encoding lets spaces and non-ASCII characters in the address survive in the
            // query string.
            api_url += System.Web.HttpUtility.UrlEncode(_addr);
            api_url += "&sensor=false&language=ko&region=kr&components=country:KR";

            try
            {
                string receive_data = KnWebUtil.requestHttpWeb(api_url);

                JObject j_object = JObject.Parse(receive_data);
                JArray j_results = (JArray)j_object["results"];

                foreach (JToken j_result in j_results)
                {
                    string gpoi_name = j_result["formatted_address"].ToString();
                    string gpoi_lat = j_result["geometry"]["location"]["lat"].ToString();
                    string gpoi_lng = j_result["geometry"]["location"]["lng"].ToString();
                    string gpoi_id = j_result["place_id"].ToString();
                }
            }
            catch (Exception e)
            {
                string e_reason = e.Message;
            }

            // Returns the list's count, or 0 when no list was passed.
            return (_des_list == null ? 0 : _des_list.Count);
        }
    }
}
