/*
 * Looks up map locations through a web service. SearchMapLocatePos builds an ObjRequestData, posts
 * it as JSON to a URL derived from AppCore's REST base URI, and turns the response's ResultList
 * into ObjWebGeoMapSearchResult items. Search options travel as custom headers taken from the
 * arguments and from the logged-in user in AppCore. The other classes form a small JSON model
 * built on IObjData: each one can reset itself, load from a JObject or a string, and write itself
 * back using the same keys. ObjResponseData nests a request and a list of ObjResultData, whose
 * strings are normalised as they are added.
 */
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using TelsaVan.CompanyUserPc.AppMain;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace TelsaVan.CompanyUserPc.Model
{
    /// <summary>
    /// The single instance is created on first access to Instance, and the URL is fixed then.
    /// AppCore must therefore already be able to supply its REST base URI at that moment.
    /// </summary>
    public class ModelWebGeoAPI
    {
        private static ModelWebGeoAPI m_this = null;
        public static ModelWebGeoAPI Instance
        {
            get
            {
                if (m_this == null) m_this = new ModelWebGeoAPI();

                return m_this;
            }
        }

        private String WEB_MAP_API_URL = "";

        public ModelWebGeoAPI()
        {
            // Example: a base URI B gives the URL B/map/WebGeoAPIV2_1.aspx.
            WEB_MAP_API_URL = string.Format("{0}/{1}", AppCore.Instance.getWebRestBaseUri(), "map/WebGeoAPIV2_1.aspx");
        }

        /// <summary>
        /// Returns the parsed results, or an empty list when the response is empty or any step
        /// throws; errors are not reported. If parsing fails part way through ResultList, the items
        /// already added are still returned, because the list is filled in place.
        /// </summary>
        public List<ObjWebGeoMapSearchResult> SearchMapLocatePos(string _address, string _roadAddress, WorkType _workType, int _shopId = 0, double _x = 0, double _y = 0, int _r = 0, string _inCoord = "WGS84", string _outCoord = "WGS84", bool _dbSearch = false, int _company_id = 0)
        {
            List<ObjWebGeoMapSearchResult> my_Result_List = new List<ObjWebGeoMapSearchResult>();
            try
            {
                ObjRequestData requestData = new ObjRequestData();
                // Keyword mode sends only Keyword; every other WorkType sends Address and
                // RoadAddress. Coordinates, radius and coordinate systems are sent in every mode.
                if (_workType == WorkType.Keyword)
                {
                    requestData.Keyword = _address;
                }
                else
                {
                    requestData.Address = _address;
                    requestData.RoadAddress = _roadAddress;
                }
                requestData.Longitude = _x;
                requestData.Latitude = _y;
                requestData.Radius = _r;
                requestData.InCoord = _inCoord;
                requestData.OutCoord = _outCoord;

                HttpWebRequest Req = (HttpWebRequest)WebRequest.Create(WEB_MAP_API_URL);
                //
                // Method 형식을 GET or POST 형식으로 설정
                Req.Method = "POST";
                // The content type says form-urlencoded, but the body written below is the UTF-8
                // JSON text of the request.
                Req.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                //인증키 등록
                Req.Headers.Add("__ak", AppCore.Instance.getLoginUserObj().geoApiKey);
                // Enum names are sent rather than numbers; for example, WorkType.Keyword goes out
                // as the text Keyword.
                Req.Headers.Add("__wt", Enum.GetName(typeof(WorkType), _workType));
                Req.Headers.Add("__mt", Enum.GetName(typeof(AppCore.MAP_TYPE), AppCore.Instance.getMapType()));
                // A non-zero _company_id overrides the logged-in user's company; 0 means the
                // logged-in company is used.
                Req.Headers.Add("__co", _company_id != 0 ? _company_id.ToString() : AppCore.Instance.getLoginUserCompanyID().ToString());
                Req.Headers.Add("__sh", _shopId.ToString() );
                // bool.ToString yields True or False.
                Req.Headers.Add("__db", _dbSearch.ToString());

                //
                // timeout 및 Data Size 등 설정
                Req.Timeout = 60000;
                Req.ContentLength = 0;

                byte[] sendData = Encoding.UTF8.GetBytes(requestData.ToJsonObject().ToString());
                // ContentLength must be set before GetRequestStream is called. It is the UTF-8
                // byte count, which can exceed the character count for non-ASCII addresses.
                Req.ContentLength = sendData.Length;


                using (Stream sendStream = Req.GetRequestStream())
                {
                    //post방식으로 데이터를 stream에 쓴다
                    sendStream.Write(sendData, 0, sendData.Length);
                }

                string responseText = "";
                using (HttpWebResponse Res = (HttpWebResponse)Req.GetResponse())
                {
                    using (StreamReader sr = new StreamReader(Res.GetResponseStream()))
                    {
                        responseText = sr.ReadToEnd();
                        sr.Close();
                    }
                    Res.Close();
                }

                // An empty body skips parsing, and the empty list is returned.
                if (responseText != "")
                {
                    ParseResultJsonToList(ref my_Result_List, responseText);
                }
            }
            catch (Exception)
            {
            }

            return my_Result_List;
        }

        /// <summary>
        /// Appends one result for each element of the response's ResultList, mapping Longitude to x
        /// and Latitude to y. Missing fields become empty strings or 0.0. If there is no
        /// ResultList, nothing is added; a non-array value or a non-object element throws to the
        /// caller.
        /// </summary>
        private void ParseResultJsonToList(ref List<ObjWebGeoMapSearchResult> _list, string _json)
        {
            JObject jObj = JObject.Parse(_json);
            JToken Results = jObj.GetValue("ResultList");
            if (Results != null)
            {
                foreach (JObject item in JArray.Parse(Results.ToString()))
                {
                    ObjWebGeoMapSearchResult list = new ObjWebGeoMapSearchResult();
                    list.name = item["Name"] != null ? item["Name"].ToString() : "";
                    list.address = item["Address"] != null ? item["Address"].ToString() : "";
                    list.roadAddress = item["RoadAddress"] != null ? item["RoadAddress"].ToString() : "";
                    list.addressDetail = item["AddressDetail"] != null ? item["AddressDetail"].ToString() : "";
                    list.x = item["Longitude"] != null ? KnUtil.parseDouble(item["Longitude"].ToString()) : 0.0;
                    list.y = item["Latitude"] != null ? KnUtil.parseDouble(item["Latitude"].ToString()) : 0.0;
                    list.sourceType = item["SourceType"] != null ? item["SourceType"].ToString() : "";
                    _list.Add(list);
                }
            }
        }

        /// <summary>
        /// The chosen member's name is sent in the __wt header. Default has the implicit value 4.
        /// </summary>
        public enum WorkType
        {
            Address = 0,
            Keyword = 1,
            Coord = 2,
            TransCoord = 3,
            Default
        }
    }

    /// <summary>
    /// Base class for JSON-backed models. Subclasses define how to reset, load from a JObject and
    /// serialise; SetObject(string) adds loading from text.
    /// </summary>
    public abstract class IObjData
    {
        public abstract void InitObject();

        public abstract void SetObject(JObject obj);

        /// <summary>
        /// Blank text, or text that fails to parse, resets the object through InitObject instead of
        /// throwing.
        /// </summary>
        public void SetObject(string jsonString)
        {
            try
            {
                if(!string.IsNullOrWhiteSpace(jsonString))
                {
                    JObject obj =  JObject.Parse(jsonString);
                    if (obj != null)
                    {
                        SetObject(obj);
                    }
                    else
                    {
                        InitObject();
                    }
                }
                else
                {
                    InitObject();
                }
            }
            catch (Exception )
            {
                InitObject();                
            }
        }

        public abstract JObject ToJsonObject();

        /// <summary>
        /// Turns line breaks and tabs into spaces, collapses doubled spaces once and trims. The
        /// input must not be null. Example: a, CR, LF, tab, b becomes a followed by two spaces and
        /// b after the replacements, and then a b.
        /// </summary>
        public string StringCheck(string origianlString)
        {
            string str = origianlString;
            if (origianlString.Length > 0)
            {
                str = str.Replace("\r\n", " ");
                str = str.Replace("\r", " ");
                str = str.Replace("\n", " ");
                str = str.Replace("\t", " ");
                // This runs as a single pass over non-overlapping pairs, so four spaces in a row
                // become two, not one.
                str = str.Replace("  ", " ");
                str = str.Trim();                
            }
            return str;
        }
    }

    public class ObjRequestData : IObjData
    {
        public string Address { get; set; }

        public string RoadAddress { get; set; }

        public string AddressDetail { get; set; }

        public string Keyword { get; set; }

        public string InCoord { get; set; }

        public string OutCoord { get; set; }

        public double Longitude { get; set; }

        public double Latitude { get; set; }

        public int Radius { get; set; }


        public ObjRequestData()
        {
            InitObject();
        }


        public override void InitObject()
        {
            Address = "";
            RoadAddress = "";
            AddressDetail = "";
            Keyword = "";
            InCoord = "";
            OutCoord = "";
            Longitude = 0;
            Latitude = 0;
            Radius = 0;
        }

        /// <summary>
        /// Missing keys become empty strings or zero, and a coordinate that Double.TryParse rejects
        /// stays 0. Any exception resets every field, so a partial load is not kept.
        /// </summary>
        public override void SetObject(JObject obj)
        {
            try
            {
                if (obj != null)
                {
                    Address = obj["Address"] != null ? obj["Address"].ToString() : "";
                    RoadAddress = obj["RoadAddress"] != null ? obj["RoadAddress"].ToString() : "";
                    AddressDetail = obj["AddressDetail"] != null ? obj["AddressDetail"].ToString() : "";
                    Keyword = obj["Keyword"] != null ? obj["Keyword"].ToString() : "";
                    InCoord = obj["InCoord"] != null ? obj["InCoord"].ToString() : "";
                    OutCoord = obj["OutCoord"] != null ? obj["OutCoord"].ToString() : "";
                    string lonObj = obj["Longitude"] != null ? obj["Longitude"].ToString() : "";
                    string latObj = obj["Latitude"] != null ? obj["Latitude"].ToString() : "";
                    double longitude = 0;
                    double latitude = 0;
                    Double.TryParse(lonObj, out longitude);
                    Double.TryParse(latObj, out latitude);
                    Longitude = longitude;
                    Latitude = latitude;
                    Radius = obj["Radius"] != null ? KnUtil.parseInt32(obj["Radius"].ToString()) : 0;                  
                }
                else
                {
                    InitObject();
                }
            }
            catch (Exception )
            {
                InitObject();                
            }
        }

        /// <summary>
        /// The keys match those read by SetObject, so a round trip keeps the values. Coordinates
        /// and radius are written as JSON numbers.
        /// </summary>
        public override JObject ToJsonObject()
        {
            return new JObject
            {
                {"Address", Address},
                {"RoadAddress", RoadAddress},
                {"AddressDetail", AddressDetail},
                {"Keyword", Keyword},
                {"InCoord", InCoord},
                {"OutCoord", OutCoord},
                {"Longitude", Longitude},
                {"Latitude", Latitude},
                {"Radius", Radius}
            };
        }
    }

    /// <summary>
    /// Represents one location result. Unlike ObjRequestData, it has Name and SourceType and no
    /// Keyword or coordinate-system fields.
    /// </summary>
    public class ObjResultData : IObjData
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public string RoadAddress { get; set; }
        public string AddressDetail { get; set; }
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        public int Radius { get; set; }
        public string SourceType { get; set; }

        public ObjResultData()
        {
            InitObject();
        }

        public override void InitObject()
        {
            Name = "";
            Address = "";
            RoadAddress = "";
            AddressDetail = "";
            Longitude = 0;
            Latitude = 0;
            Radius = 0;
            SourceType = "";
        }

        /// <summary>
        /// Follows the same rules as ObjRequestData.SetObject: missing keys become empty or zero,
        /// unparsable coordinates become 0, and any exception resets all fields.
        /// </summary>
        public override void SetObject(JObject obj)
        {
            try
            {
                if (obj != null)
                {
                    Name = obj["Name"] != null ? obj["Name"].ToString() : "";
                    Address = obj["Address"] != null ? obj["Address"].ToString() : "";
                    RoadAddress = obj["RoadAddress"] != null ? obj["RoadAddress"].ToString() : "";
                    AddressDetail = obj["AddressDetail"] != null ? obj["AddressDetail"].ToString() : "";
                    string lonObj = obj["Longitude"] != null ? obj["Longitude"].ToString() : "";
                    string latObj = obj["Latitude"] != null ? obj["Latitude"].ToString() : "";
                    double longitude = 0;
                    double latitude = 0;
                    Double.TryParse(lonObj, out longitude);
                    Double.TryParse(latObj, out latitude);
                    Longitude = longitude;
                    Latitude = latitude;
                    Radius = obj["Radius"] != null ? KnUtil.parseInt32(obj["Radius"].ToString()) : 0;
                    SourceType = obj["SourceType"] != null ? obj["SourceType"].ToString() : "";
                }
                else
                {
                    InitObject();
                }
            }
            catch (Exception )
            {
                InitObject();                
            }
        }

        public override JObject ToJsonObject()
        {
            return new JObject
            {
                {"Name", Name},
                {"Address", Address},
                {"RoadAddress", RoadAddress},
                {"AddressDetail", AddressDetail},
                {"Longitude", Longitude},
                {"Latitude", Latitude},
                {"Radius", Radius},
                {"SourceType", SourceType}
            };
        }

        /// <summary>
        /// Normalises each string field through the base StringCheck. None of them may be null;
        /// that holds after InitObject or SetObject unless a setter has assigned null.
        /// </summary>
        public void StringCheck()
        {
            Name = StringCheck(Name);            
            Address = StringCheck(Address);
            RoadAddress = StringCheck(RoadAddress);
            AddressDetail = StringCheck(AddressDetail);
            SourceType = StringCheck(SourceType);
        }
    }

    public class ObjResponseData : IObjData
    {
        public ObjRequestData RequestData { get; set; }

        public List<ObjResultData> ResultList { get; set; }

        public ObjResponseData()
        {
            InitObject();
        }

        public override void InitObject()
        {
            RequestData = new ObjRequestData();
            ResultList = new List<ObjResultData>();
        }

        /// <summary>
        /// Loads into the existing RequestData and appends to ResultList without clearing either,
        /// so a second call adds to the earlier results. Each result is normalised by AddResult. On
        /// any exception, InitObject replaces both members and drops whatever was loaded.
        /// </summary>
        public override void SetObject(JObject obj)
        {
            try
            {
                if (obj != null)
                {
                    if (obj["RequestData"] != null)
                    {
                        // RequestData is re-parsed from its text, so a non-object value throws and
                        // triggers the reset.
                        JObject RequestData = JObject.Parse(obj["RequestData"].ToString());
                        if (RequestData != null)
                        {
                            this.RequestData.SetObject(RequestData);
                        }
                    }

                    if (obj["ResultList"] != null)
                    {
                        foreach (JObject item in JArray.Parse(obj["ResultList"].ToString()))
                        {
                            if (item != null)
                            {
                                ObjResultData Result = new ObjResultData();
                                Result.SetObject(item);
                                AddResult(Result);
                            }
                        }
                    }
                }
                else
                {
                    InitObject();
                }
            }
            catch (Exception )
            {
                InitObject();                
            }
        }

        /// <summary>
        /// Null members are written as JSON null, and null entries inside ResultList are skipped.
        /// </summary>
        public override JObject ToJsonObject()
        {
            JObject obj = new JObject();
            obj.Add("RequestData", RequestData != null ? RequestData.ToJsonObject() : null);
            JArray ResultList = null;
            if (this.ResultList != null)
            {
                ResultList = new JArray();
                foreach (ObjResultData Result in this.ResultList)
                {
                    if (Result != null)
                    {
                        ResultList.Add(Result.ToJsonObject());
                    }
                }
            }
            obj.Add("ResultList", ResultList != null ? ResultList : null);
            return obj;
        }

        /// <summary>
        /// Normalises the strings before storing the result; obj must not be null.
        /// </summary>
        public void AddResult(ObjResultData obj)
        {
            obj.StringCheck();
            ResultList.Add(obj);
        }
    }
}
