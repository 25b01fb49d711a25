/*
 * Holds one order completion report, text or image, and moves it between a query row, the upload
 * web server and a stored procedure. loadImageFromWeb fills image and file_url from the server,
 * getImgSetHttpPostData packs image and uploader data into a binary body, and saveToWeb posts that
 * body. saveToDB registers the report under a file name built the same way as the upload name. The
 * image and file_url fields are the state these steps share, so image has to be set before a body
 * can be packed.
 */
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 주문 완료 처리 정보를 관리하는 클래스
    /// </summary>
    public class ObjOrderReport
    {
        #region 1. 기본 변수 선언

        /// <summary>
        /// 주문 번호
        /// </summary>
        public long orderId;

        /// <summary>
        /// 주문 일련 번호
        /// </summary>
        public string orderNum;

        /// <summary>
        /// 리포트 타입 (1:문자, 2:이미지)
        /// </summary>
        public int reportTypeCd;

        /// <summary>
        /// 공급처 기사 앱에서 입력했는지 여부 ( 2 : 공급처가 입력함, 1 : 기사가 입력함) 
        /// </summary>
        public int reportFlag;

        /// <summary>
        /// 값 데이터
        /// </summary>
        public string reportText;

        /// <summary>
        /// 값 데이터
        /// </summary>
        public long reportDataNid;

        /// <summary>
        /// 등록자 명
        /// </summary>
        public string regPersonName;

        /// <summary>
        /// 등록 일시
        /// </summary>
        public DateTime regDatetime;

        /// <summary>
        /// 웹에 업로드된 파일 URL
        /// </summary>
        public string file_url;

        /// <summary>
        /// 이미지 정보
        /// </summary>
        public Image image;
        #endregion

        #region 2. 기본 메소드 구현
        /// <summary>
        /// Numbers start at 0, strings empty and regDatetime at DateTime.MinValue; image is not
        /// assigned here and stays null until loadImageFromWeb succeeds.
        /// </summary>
        public ObjOrderReport()
        {
            orderId = 0;
            orderNum = "";
            reportTypeCd = 0;
            reportFlag = 0;
            reportText = "";
            reportDataNid = 0;
            regPersonName = "";
            regDatetime = DateTime.MinValue;
            file_url = "";
        }

        /// <summary>
        /// The registration time comes from the column reg_date, not reg_datetime, and there is no
        /// null check on the row here, unlike the other row objects' setObj methods.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            orderId = KnUtil.getDataRowInt64(_dr, "order_id");
            orderNum = KnUtil.getDataRowString(_dr, "order_num");
            reportTypeCd = KnUtil.getDataRowInt32(_dr, "report_type_cd");
            reportFlag = KnUtil.getDataRowInt32(_dr, "report_flag");
            reportDataNid = KnUtil.getDataRowInt64(_dr, "report_data_nid");
            reportText = KnUtil.getDataRowString(_dr, "report_text");
            regPersonName = KnUtil.getDataRowString(_dr, "reg_person_name");
            regDatetime = KnUtil.getDataRowDateTime(_dr, "reg_date");
            file_url = KnUtil.getDataRowString(_dr, "file_url");
        }

        /// <summary>
        /// 웹에 저장되 파일을 읽어 온다.
        /// </summary>
        /// <returns></returns>
        public bool loadImageFromWeb()
        {
            // reportText holds the stored file name, so a report whose text is A1.jpeg is fetched
            // from the upload base URL followed by /order_done/files/A1.jpeg.
            string url = AppCore.Instance.getUploadFileUrl() + "/order_done/files/" + reportText;

            // A network error or bytes that are not a valid image both land in the catch and give
            // false, and file_url is left as it was.
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    using (MemoryStream stream = new MemoryStream(webClient.DownloadData(url)))
                    {
                        image = Image.FromStream(stream);
                    }
                }

                this.file_url = url;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 웹에 이미지 파일을 저장한다
        /// </summary>
        /// <returns></returns>
        public bool saveToWeb()
        {
            string url = AppCore.Instance.getWebFilesBaseUrl() + "/upload/order_done/order_done.aspx";

            //이미 웹에 저장되었다면 성공으로 처리
            if (this.file_url == url)
                return true;

            //HttpWebRequest 객체생성 및 디폴트값 설정   
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            webRequest.Method = "POST";
            webRequest.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
            // The app key and the signed-in user's login key travel as the custom headers __ak and
            // __lk, and the timeout below is 9000 ms.
            webRequest.Headers.Add("__ak", AppCore.Instance.getAppKey());
            webRequest.Headers.Add("__lk", AppCore.Instance.getLoginUserLoginKey());
            webRequest.Timeout = 9000;

            //서버에 요청보낼 데이터 셋업
            byte[] arrSendData = getImgSetHttpPostData();

            try
            {
                //요청 데이터 보내기
                webRequest.ContentLength = arrSendData == null ? 0 : arrSendData.Length;
                // When getImgSetHttpPostData returns null, ContentLength is 0 and no body is
                // written, but the request is still sent and the server's reply still decides the
                // result.
                if (null != arrSendData)
                {
                    using (Stream httpPostTextStream = webRequest.GetRequestStream())
                    {
                        httpPostTextStream.Write(arrSendData, 0, arrSendData.Length);
                    }
                }
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)webRequest.GetResponse())
                {
                    httpWebResponse.GetResponseStream();
                    using (StreamReader httpResponseStreamReader = new StreamReader(httpWebResponse.GetResponseStream()))
                    {
                        string responseContent = httpResponseStreamReader.ReadToEnd();
                        // Text that is not a JSON object, or a reply with no ret_cd member, throws
                        // here and is swallowed by the catch below, giving false.
                        JObject o = JObject.Parse(responseContent);

                        // Only a ret_cd of 1 counts as success; any other code, such as 0, returns
                        // false.
                        if (1 == KnUtil.parseInt32(o["ret_cd"].ToString()))
                            return true;
                        else
                            return false;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// 전송 데이터 세트 구현
        /// </summary>
        /// <returns></returns>
        private byte[] getImgSetHttpPostData()
        {
            // File.Exists looks only at the local file system, so this returns null unless
            // file_url names an existing file on disk.
            if (!File.Exists(this.file_url))
                return null;

            byte[] arrImageBinary = null;
            int imgLen = 0;

            // A landscape image wider than 900 pixels goes to the fixed-width helper with 900, and
            // a portrait one taller than 900 goes to the fixed-height helper. For example,
            // 1200x800 takes the first branch and 800x1200 the second. An 800x600 image, or a
            // square 1000x1000 one, falls through to plain conversion, because the strict
            // comparisons exclude equal sides.
            if (900 < this.image.Width && this.image.Width > this.image.Height)
            {
                arrImageBinary = AppUtil.getImageFixedWidthBinaryData(900, this.image.Height, this.image);
            }
            else if (900 < this.image.Height && this.image.Width < this.image.Height)
            {
                arrImageBinary = AppUtil.getImageFixedHeightBinaryData(this.image.Width, 900, this.image);
            }
            else
            {
                arrImageBinary = AppUtil.convertImageToBinary(this.image);
            }

            imgLen = arrImageBinary.Length;

            //바이너리 출력b 선언
            using (MemoryStream ms = new MemoryStream())
            {
                // BinaryWriter writes each int little-endian and writes byte arrays raw with no
                // length prefix, which is why each array below is preceded by its own length. The
                // encoding passed here matters only for string writes, and there are none.
                using (BinaryWriter bw = new BinaryWriter(ms, Encoding.Default))
                {

                    // The upload name is orderNum_userId_reportFlag: order A1, user 7 and flag 2
                    // give A1_7_2. saveToDB stores the same text plus .jpeg, so the two must
                    // change together.
                    byte[] file_name_b = Encoding.UTF8.GetBytes(this.orderNum + "_" + AppCore.Instance.getLoginUserObj().m_company_user_id.ToString() + "_" + this.reportFlag.ToString());
                    byte[] img_ext_b = Encoding.UTF8.GetBytes("jpeg");

                    // The body is, in order: user id, report flag, name length and bytes,
                    // extension length and the bytes of jpeg, then image length and bytes. Any
                    // change of order or type alters the bytes the server receives.
                    bw.Write(AppCore.Instance.getLoginUserObj().m_company_user_id);   //user id
                    bw.Write(this.reportFlag);
                    bw.Write(file_name_b.Length);
                    bw.Write(file_name_b);   //file _name
                    bw.Write(img_ext_b.Length);
                    bw.Write(img_ext_b);     //확장명
                    bw.Write(imgLen);
                    bw.Write(arrImageBinary);

                }
                // Disposing the writer also closes ms, but MemoryStream.ToArray still works on a
                // closed stream.
                return ms.ToArray();
            }

        }

        /// <summary>
        /// Registers the report through ccp_OrderProcessReport_ObjSave, always with nid 0 and zero
        /// coordinates. The report_text sent is the generated upload name, not the reportText
        /// field.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // If the connection does not open, nothing runs and the default (0, 0, "")
                    // result is returned with no error report.
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_nid", 0);
                        conn.addParameter("@_order_id", this.orderId);
                        conn.addParameter("@_report_type_cd", this.reportTypeCd);
                        conn.addParameter("@_report_flag", this.reportFlag);
                        conn.addParameter("@_report_locate_crypt_x", 0);
                        conn.addParameter("@_report_locate_crypt_y", 0);
                        conn.addParameter("@_report_text", this.orderNum + "_" + AppCore.Instance.getLoginUserObj().m_company_user_id.ToString() + "_" + this.reportFlag.ToString() + ".jpeg");

                        DataTable dt = conn.execDatatableProcedure("ccp_OrderProcessReport_ObjSave");
                        result.setResult(dt);

                        // The local clock becomes regDatetime, and only after the procedure
                        // returned without throwing.
                        this.regDatetime = DateTime.Now;
                    }
                }
            }
            catch (System.Exception e)
            {
                // The exception is reported and swallowed, and result is returned holding whatever
                // it had before the failure.
                AppCore.detectException(e.Message, false, false);
            }
            return result;
        }
        #endregion
    }
}
