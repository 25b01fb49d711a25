/*
 * Checks a driver's licence against a remote HTTP API whose endpoint depends on the host
 * environment. realLicenseCheck first requires a name, a licence number and a nonzero type code.
 * It then posts them as a JSON body with an authorization header and the app and login keys,
 * collects the reply into a fixed buffer, and reads resultCode from it. On success the inputs are
 * copied into the public result fields; every failure returns false and leaves a message for
 * getLastErrorMessage.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Net.Json;
using System.Text;
using Newtonsoft.Json.Linq;

using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Controller
{
    public class ControllerRealLicense
    {
        private const string API_CALLBACK_HEADER_AUTH_KEY = "YOUR_AUTH_KEY";

        /// <summary>
        /// Chosen from AppCore's host environment. Any environment other than production, staging
        /// or QA falls back to the QA endpoint.
        /// </summary>
        private string API_URL
        {
            get
            {
                switch(AppCore.Instance.getHostEnviroment())
                {
                    case AppDefine.HOST_ENVIRONMENT.PRODUCTION:
                        return "https://thirdparty.api-host.example/verify/driverlicense/v1/api/validate";

                    case AppDefine.HOST_ENVIRONMENT.STAGING:
                        return "https://stage-thirdparty.api-host.example/verify/driverlicense/v1/api/validate";

                    case AppDefine.HOST_ENVIRONMENT.QA:
                        return "https://qa-thirdparty.api-host.example/verify/driverlicense/v1/api/validate";

                    default:
                        return "https://qa-thirdparty.api-host.example/verify/driverlicense/v1/api/validate";
                }
            }
        }

        /// <summary>
        /// Message from the last failure. It is not cleared on success, so it only means something
        /// after a false return.
        /// </summary>
        private string errorMessgae = "";

        /// <summary>
        /// Set only after a successful check, and to the caller's own inputs rather than values
        /// from the reply. A failed call keeps whatever an earlier success stored.
        /// </summary>
        public string resultResidentName = "";
        public string resultLicenseNumber = "";
        public int resultLicnConCode = 0;

        public ControllerRealLicense()
        {
        }

        public string getLastErrorMessage()
        {
            return errorMessgae;
        }

        /// <summary>
        /// Blank or whitespace-only name or number, or type code 0, fails before any request is
        /// made. Trim runs before the try block, so a null string throws to the caller.
        /// </summary>
        public bool realLicenseCheck(string _residentName, string _licenseNumber, int _licnConCode)
        {
            if (_residentName.Trim() == string.Empty)
            {
                errorMessgae = "면허 확인을 위한 이름이 입력되지 않았습니다.";
                return false;
            }

            if (_licenseNumber.Trim() == string.Empty)
            {
                errorMessgae = "면허 확인을 위한 면허번호가 입력되지 않았습니다.";
                return false;
            }

            if( _licnConCode == 0 )
            {
                errorMessgae = "면허 확인을 위한 면허종별이 입력되지 않았습니다.";
                return false;
            }

            // buff receives up to 1024 bytes per read, and each chunk is appended to recvBuff at
            // buffOffset. A body longer than 4096 bytes makes Array.Copy throw, and the general
            // catch turns that into false with the exception message.
            byte[] recvBuff = new byte[4096];
            byte[] buff = new byte[1024];

            int startPos = 0;
            int buffOffset = 0;
            int bytesread = 0;

            try
            {
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(API_URL);
                if (request != null)
                {
                    request.Method = "POST";
                    request.ContentType = "application/json";
                    // Three headers: the fixed authorization value, plus the app key and login key
                    // taken from AppCore.
                    request.Headers.Add("Authorization", API_CALLBACK_HEADER_AUTH_KEY);
                    request.Headers.Add("__ak", AppCore.Instance.getAppKey());
                    request.Headers.Add("__lk", AppCore.Instance.getLoginUserLoginKey());
                }

                // licnConCode is sent as a string, and fromDate and toDate are always sent empty.
                JsonObjectCollection jsonData = new JsonObjectCollection();
                jsonData.Add(new JsonStringValue("licenseNumber", _licenseNumber));
                jsonData.Add(new JsonStringValue("residentName", _residentName));
                jsonData.Add(new JsonStringValue("licnConCode", _licnConCode.ToString()));
                jsonData.Add(new JsonStringValue("fromDate", ""));
                jsonData.Add(new JsonStringValue("toDate", ""));

                // The writer is disposed before GetResponse, so the body is flushed and the
                // request stream closed before the reply is requested.
                using (Stream sw = request.GetRequestStream())
                {
                    using (StreamWriter r = new StreamWriter(sw, Encoding.UTF8))
                    {
                        r.Write(jsonData.ToString());
                    }
                }

                //응답을 요청함
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    Stream stream = response.GetResponseStream();

                    Array.Clear(recvBuff, startPos, recvBuff.Length - startPos);

                    // Reads until Read returns 0; the total length ends up in buffOffset.
                    do
                    {
                        Array.Clear(buff, 0, buff.Length);

                        bytesread = stream.Read(buff, 0, buff.Length);
                        if (bytesread == 0)
                        {
                            break;
                        }
                        else
                        {
                            Array.Copy(buff, 0, recvBuff, buffOffset, bytesread);
                            buffOffset += bytesread;
                        }
                    }
                    while (true);

                    // GetResponse raises WebException for error statuses, so this else branch only
                    // sees non-error codes other than 200.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        string resData = Encoding.UTF8.GetString(recvBuff, 0, buffOffset);

                        //결과값 받을때 조회에 실패시
                        if (0 < resData.Length)
                        {
                            // JObject.Parse throws on text that is not a JSON object, which the
                            // general catch reports. Only resultCode "0000" counts as success; a
                            // missing code becomes "" and fails. Example: resultCode 1002 with
                            // message M gives the error "(1002) M".
                            JObject jobject = JObject.Parse(resData);

                            if (jobject != null)
                            {
                                string result_cd = jobject.GetValue("resultCode") != null ? jobject.GetValue("resultCode").ToString() : "";
                                string result_msg = jobject.GetValue("resultMessage") != null ? jobject.GetValue("resultMessage").ToString() : "";

                                if (!result_cd.Equals("0000"))
                                {
                                    errorMessgae = string.Format("({0}) {1}", result_cd, result_msg);
                                    return false;
                                }

                                resultResidentName = _residentName;
                                resultLicenseNumber = _licenseNumber;
                                resultLicnConCode = _licnConCode;

                                return true;
                            }
                        }
                        else
                        {
                            errorMessgae = "데이터를 수신 하지 못하였습니다.";
                            return false;
                        }
                    }
                    else
                    {
                        errorMessgae = "알수 없는 이유로 확인이 실패 하였습니다.";
                        return false;
                    }
                }
            }
            catch (WebException e)
            {
                // 401 and 402, and any status not listed, leave errorMessgae as it was, so an
                // earlier or empty message is reported. For 404 the error body is read and
                // decoded, but the decoded text is not kept. Every status with a response returns
                // false; no response means the connection failed.
                HttpWebResponse response = (HttpWebResponse)e.Response;
                if (response != null)
                {
                    switch (response.StatusCode)
                    {
                        case HttpStatusCode.Unauthorized:        //401 - invalid api key
                            break;
                        case HttpStatusCode.PaymentRequired:     //402 - requests exceeded
                            break;
                        case HttpStatusCode.BadRequest:          //400 - invalid user, invalid organization
                            errorMessgae = "요청을 인식 할 수 없습니다.";
                            break;
                        case HttpStatusCode.Forbidden:           //403 - invalid request, not allow request method
                            errorMessgae = "요청을 수행 할 수 없습니다.";
                            break;
                        case HttpStatusCode.NotFound:            //404 - url not found
                            errorMessgae = "API 페이지를 찾을 수 없습니다.";
                            Stream response_data = response.GetResponseStream();
                            Array.Clear(recvBuff, startPos, recvBuff.Length - startPos);

                            do
                            {
                                Array.Clear(buff, 0, buff.Length);

                                bytesread = response_data.Read(buff, 0, buff.Length);
                                if (bytesread == 0)
                                {
                                    break;
                                }
                                else
                                {
                                    Array.Copy(buff, 0, recvBuff, buffOffset, bytesread);
                                    buffOffset += bytesread;
                                }
                            }
                            while (true);

                            Encoding.UTF8.GetString(recvBuff, 0, buffOffset);
                            break;
                        case HttpStatusCode.InternalServerError: //500 - server Error
                            errorMessgae = "서버에서 오류가 발생 하였습니다.";
                            break;
                    }

                    return false;
                }
                else
                {
                    errorMessgae = "연결이 원활하지 않습니다.";
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorMessgae = ex.Message;
                return false;
            }

            // Reached only when no branch above returned.
            errorMessgae = "알수 없는 이유로 확인이 실패 하였습니다.";
            return false;
        }
    }
}
