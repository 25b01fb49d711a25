/*
 * Confirms a person's real name through a remote GET API. It sends the name, a resident or
 * foreigner registration number and a foreigner flag as query parameters, with the app and login
 * keys as headers. realNameCheck trims the number and removes its hyphens, reads the JSON reply,
 * and rejects error codes. It then requires the returned name, number and flag to equal the
 * inputs. Matching values stay in the public result fields and mismatches clear them. Every
 * failure returns false and leaves a message for getLastErrorMessage.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Text;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.Controller
{
    public class ControllerRealName
    {
        /// <summary>
        /// Chosen from AppCore's host environment. Any unlisted environment uses the QA endpoint.
        /// </summary>
        private string API_URL
        {
            get
            {
                switch(AppCore.Instance.getHostEnviroment())
                {
                    case AppDefine.HOST_ENVIRONMENT.PRODUCTION:
                        return "https://delivery.api-host.example/realName/realName";

                    case AppDefine.HOST_ENVIRONMENT.STAGING:
                        return "https://stage-delivery.api-host.example/realName/realName";

                    case AppDefine.HOST_ENVIRONMENT.QA:
                        return "https://qa-delivery.api-host.example/realName/realName";

                    default:
                        return "https://qa-delivery.api-host.example/realName/realName";
                }
            }
        }

        /// <summary>
        /// Message from the last failure. A success does not clear it, so read it only after a
        /// false return.
        /// </summary>
        private string errorMessgae = "";

        /// <summary>
        /// Key sent in the __ak header. Unlike the licence check, it is a field here and not taken
        /// from AppCore.
        /// </summary>
        private string AK = "YOUR_APP_KEY";
        /// <summary>
        /// Filled from the reply, not from the inputs. An error-code reply returns before they are
        /// touched, so values from an earlier success remain.
        /// </summary>
        public string result_name = "";
        public string result_ssnOrResidenceNo = "";
        public bool result_foreigner = false;

        public ControllerRealName()
        {
        }

        public string getLastErrorMessage()
        {
            return errorMessgae;
        }

        /// <summary>
        /// Name and number must be non-blank; the foreigner flag has no check. Trim runs outside
        /// the try block, so null strings throw to the caller.
        /// </summary>
        public bool realNameCheck(string _name, string _ssnOrResidenceNo, bool _foreigner)
        {
            if (_name.Trim() == string.Empty)
            {
                errorMessgae = "실명확인을 위한 이름이 입력되지 않았습니다.";
                return false;
            }

            if (_ssnOrResidenceNo.Trim() == string.Empty)
            {
                errorMessgae = "실명확인을 위한 주민번호(외국인번호)가 입력되지 않았습니다.";
                return false;
            }

            // The hyphen-free form is both sent and compared with the reply. For example, "12-34"
            // is sent and compared as "1234".
            _ssnOrResidenceNo = _ssnOrResidenceNo.Trim().Replace("-", "");

            byte[] recvBuff = new byte[4096];
            byte[] buff = new byte[1024];

            int startPos = 0;
            int buffOffset = 0;
            int bytesread = 0;

            try
            {
                // Each name and value is percent-encoded. Shortening the builder by one drops the
                // '&' left after the last pair. foreigner is sent as bool.ToString(), which is
                // "True" or "False".
                StringBuilder sData = new StringBuilder();
                sData.Append(API_URL != null ? API_URL.TrimEnd('/') : "").Append("?");
                sData.Append(Uri.EscapeDataString("name") + "=").Append(Uri.EscapeDataString(_name)).Append("&");
                sData.Append(Uri.EscapeDataString("ssnOrResidenceNo") + "=").Append(Uri.EscapeDataString(_ssnOrResidenceNo)).Append("&");
                sData.Append(Uri.EscapeDataString("foreigner") + "=").Append(Uri.EscapeDataString(_foreigner.ToString())).Append("&");
                sData.Length--;

                // GET request carrying the app key field and the login key from AppCore; the body
                // is empty.
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(sData.ToString());
                if (request != null)
                {
                    request.Method = "GET";
                    request.Headers.Add("__ak", AK);
                    request.Headers.Add("__lk", AppCore.Instance.getLoginUserLoginKey());
                }

                //응답을 요청함
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // The body is collected into recvBuff, 1024 bytes at a time; more than 4096
                    // bytes makes Array.Copy throw into the general catch.
                    Stream stream = response.GetResponseStream();

                    Array.Clear(recvBuff, startPos, recvBuff.Length - startPos);

                    // Loops until Read returns 0; buffOffset then holds the body length.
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

                    // Non-error statuses other than 200 reach the else branch; error statuses
                    // arrive as WebException.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        string resData = Encoding.UTF8.GetString(recvBuff, 0, buffOffset);

                        //결과값 받을때 조회에 실패시
                        if (0 < resData.Length)
                        {
                            JObject jobject = JObject.Parse(resData);

                            if (jobject != null)
                            {
                                // ret_cd is parsed with KnUtil.parseInt32, and 9999 or any
                                // negative value is an error. Example: ret_cd "-1" with message M
                                // gives "(-1) M". Other codes go on to the value comparison.
                                string ret_cd = jobject.GetValue("ret_cd") != null ? jobject.GetValue("ret_cd").ToString() : "";
                                string ret_msg = jobject.GetValue("ret_msg") != null ? jobject.GetValue("ret_msg").ToString() : "";
                                int result_cd = KnUtil.parseInt32(ret_cd);

                                if (9999 == result_cd || 0 > result_cd)
                                {
                                    errorMessgae = string.Format("({0}) {1}", ret_cd, ret_msg);
                                    return false;
                                }

                                // foreigner uses bool.TryParse, which sets false when the text is
                                // not a boolean, so a missing or unreadable flag reads as false.
                                result_name = jobject.GetValue("name") != null ? jobject.GetValue("name").ToString() : "";
                                result_ssnOrResidenceNo = jobject.GetValue("ssnOrResidenceNo") != null ? jobject.GetValue("ssnOrResidenceNo").ToString() : "";
                                result_foreigner = false;

                                if (jobject.GetValue("foreigner") != null)
                                {
                                    bool.TryParse(jobject.GetValue("foreigner").ToString(), out result_foreigner);
                                }

                                // If the reply lacks a name or a number, no branch here returns,
                                // and control falls through to the final failure message.
                                if (0 < result_name.Length && 0 < result_ssnOrResidenceNo.Length)
                                {
                                    // The comparison is ordinal and exact. The name is compared as
                                    // passed, untrimmed, while the number is compared in its
                                    // hyphen-free form. Any difference clears all three result
                                    // fields.
                                    if (_name == result_name && _ssnOrResidenceNo == result_ssnOrResidenceNo && _foreigner == result_foreigner)
                                    {
                                        return true;
                                    }
                                    else
                                    {
                                        result_name = "";
                                        result_ssnOrResidenceNo = "";
                                        result_foreigner = false;

                                        errorMessgae = "실명확인을 위해 입력한 값과 결과 값이 같지 않습니다.";
                                        return false;
                                    }
                                }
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
                // 401, 402 and unlisted statuses leave errorMessgae unchanged. For 404 the body is
                // read and decoded, but the decoded text is not kept. A response of any status
                // returns false; no response means the connection failed.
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

            // Reached when the parsed reply lacked a name or a number, or when no other branch
            // returned.
            errorMessgae = "알수 없는 이유로 확인이 실패 하였습니다.";
            return false;
        }

    }
}
