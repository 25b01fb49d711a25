/*
 * Shows the registered withdrawal account and the current merchant balance, then runs a withdrawal
 * in two phases through the Welcome merchant manager: a request for the entered amount, then
 * verification with a code that can be resent. The field m_res_tid holds the phase: zero means no
 * pending request, and a nonzero value is the transaction id returned by a successful request.
 * setDlgControlWithdrawControlEnable switches the input controls to match that phase. Each button
 * handler checks work authority before calling its request method, and each request method checks
 * it again. Every manager call returns an ObjWelcomeResponse whose ret_cd must be "0000" before
 * res_data is parsed as JSON.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Lanlabex.Utility;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.Utils;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
  public partial class FormDlgVaccountWelcomeMerchantWithdrawRequest : FormDlgBase
  {
    /// <summary>가상계좌 목록 관리자</summary>
    ObjVAccountWelcomeMerchantManage m_vacc_manage;

    /// <summary>
    /// Amount parsed from the amount box when a request is made; the three fields below are filled
    /// from the request response.
    /// </summary>
    int m_req_amount;
    /// <summary>
    /// Zero until a request succeeds. It is reset only inside reqMerchantWithdrawRequest, after the
    /// pending-request guard, so once set it stays nonzero for this dialog instance.
    /// </summary>
    int m_res_tid;
    int m_res_amount;
    string m_res_outerRefId = "";

    // ---------------------------------------------------------------------------------- //

    #region <  생 성 자 / 소 멸 자 >

    /// <summary>생성자</summary>
    FormDlgVaccountWelcomeMerchantWithdrawRequest()
    {
    }

    /// <summary>생성자</summary>
    /// <param name="_parent">부모 폼</param>
    /// <param name="_vacc_merchant_manage">가상계좌목록 관리자</param>
    public FormDlgVaccountWelcomeMerchantWithdrawRequest(Form _parent, ObjVAccountWelcomeMerchantManage _vacc_merchant_manage)
    {
      // Must run first, because every later step reads or writes the designer controls.
      InitializeComponent();

      // 기본 폼 정보를 설정한다.
      setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false);
      // Places the dialog at the center of the parent form.
      KnUtil.setDlgLocationParentCenter(_parent, this);

      this.m_vacc_manage = _vacc_merchant_manage;

      // With no manager passed in, the dialog creates its own manager and initializes it, so the
      // rest of the code can assume m_vacc_manage is not null.
      if (this.m_vacc_manage == null)
      {
        this.m_vacc_manage = new ObjVAccountWelcomeMerchantManage();
        this.m_vacc_manage.initObj();
      }

      // Order matters: setDialogData reads the account fields and, because m_res_tid is still 0
      // here, disables the verification controls; only then is the balance queried.
      initDlgControl();
      initDlgObject();
      setDialogData();
      getMerchantAmount();
    }

    #endregion

    #region <  다 이 얼 로 그  관 리 >

    /// <summary>화면 컨트롤을 초기화 한다.</summary>
    void initDlgControl()
    {
    }

    /// <summary>기본 클래스 객체를 초기화 한다.</summary>
    void initDlgObject()
    {
    }

    /// <summary>다이얼로그의 기본 화면을 설정한다.</summary>
    void setDialogData()
    {
      // Both labels show the company's registered withdrawal account as held by the manager.
      this.ctr_lbl_company_account_bank_name.Text    = this.m_vacc_manage.company_register_account_bank_name;
      this.ctr_lbl_company_account_num.Text          = this.m_vacc_manage.company_register_account_num;
      // Sets the controls for the current phase, which during construction is always the request
      // phase.
      setDlgControlWithdrawControlEnable();
    }



    /// <summary>잔고를 조회 한다.</summary>
    void getMerchantAmount()
    {
      // The using block ends the wait cursor even if the balance query throws.
      using (var wait = new KnFormWaitCursors(this))
      {
        // The balance is fetched once, when the dialog opens; nothing else in this dialog
        // refreshes it after a withdrawal.
        this.ctr_lbl_merchant_balance_amount.Text                       = KnUtil.formatMoney(this.m_vacc_manage.getMerchantBalanceAmount());
      }
    }

    #endregion

    #region <  이 벤 트  처 리 >

    void ctr_btn_merchant_withdraw_request_Click(object sender, EventArgs e)
    {
      // Without authority the click does nothing and shows no message; the inner check with its
      // message only matters when the method is called another way.
      if(isHaveWorkAuthority())
        reqMerchantWithdrawRequest();
    }

    void ctr_btn_merchant_withdraw_verify_num_re_send_Click(object sender, EventArgs e)
    {
      if (isHaveWorkAuthority())
        reqMerchantWithdrawVerifyNumResend();
    }

    void ctr_btn_merchant_withdraw_verify_Click(object sender, EventArgs e)
    {
      if (isHaveWorkAuthority())
        reqMerchantWithdrawVerify();
    }

    #endregion

    #region <  비  즈  니  스  함  수 >

    /// <summary>출금 진행 상태에 따라 화면의 컨트롤을 설정한다.</summary>
    void setDlgControlWithdrawControlEnable()
    {
      // Request phase: clears and disables the code box and the verify and resend buttons. The
      // amount box and the request button are left as they are.
      if (this.m_res_tid == 0)
      {
        this.ctr_tbx_withdraw_verify_word.Text               = "";
        this.ctr_tbx_withdraw_verify_word.Enabled            = false;
        this.ctr_btn_merchant_withdraw_verify.Enabled        = false;
        this.ctr_btn_merchant_withdraw_verify_num_re_send.Enabled = false;
      }
      else
      {
        // Verification phase: clears the amount box and enables the code box and both code
        // buttons. The request button stays enabled, so reqMerchantWithdrawRequest blocks a second
        // request itself.
        this.ctr_tbx_withdraw_amount.Text                    = "";
        this.ctr_tbx_withdraw_verify_word.Enabled            = true;
        this.ctr_btn_merchant_withdraw_verify.Enabled        = true;
        this.ctr_btn_merchant_withdraw_verify_num_re_send.Enabled = true;
      }
    }

    /// <summary>출금 요청기능을 이용할 권한이 있는지 확인 한다.</summary>
    bool isHaveWorkAuthority()
    {
      //업무권한이 없으먄 작업을 종료한다.
      if (!AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_TAB) ||
          !AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_VACCOUNT_MANAGEMENT))
        return false;

      // Both group authorities were present, so access now depends on an exact pair: each check
      // needs a specific m_vaccount_agency_cd, a level-1 company and a matching company_id. For
      // example, code 70 with company 7000 passes, but code 7 with company 6000 does not.
      if (6 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 6000 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (7 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 7000 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (70 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 7000 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      // The one check with no company_id: code 8 passes for any level-0 company.
      if (8 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
        return true;

      if (9 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9000 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (15 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 1500 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (35 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 3500 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (45 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 4500 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (951 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9500 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (110 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 1100 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (961 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9600 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (971 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9700 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (981 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9800 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (991 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9900 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (123 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 1200 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (162 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 1600 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (654 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 6500 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      // Codes 991 and 993 both pair with company 9900, and codes 6 and 608 both pair with 6000.
      if (993 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9900 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (608 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 6000 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (192 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 1900 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      if (712 == AppMain.AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 7100 == AppMain.AppCore.Instance.getLoginCompanyObj().company_id)
        return true;

      // Any pair not listed above is refused, even when the user has both group authorities.
      return false;
    }


    /// <summary>가상계좌 출금요청을 한다.</summary>
    void reqMerchantWithdrawRequest()
    {
      if (!isHaveWorkAuthority())
      {
        KnDevexpressFunc.showMessage("해당작업의 권한이 없습니다. 관리자에게 문의 해 주십시오.");
        return;
      }

      // Only one request is allowed while a transaction id is pending; the user is sent to the
      // verification step instead.
      if (this.m_res_tid != 0)
      {
        KnDevexpressFunc.showMessage("이미 출금요청을 하였습니다. 전송된 인증번호를 입력 해 주십시오.");
        return;
      }

      this.m_req_amount                                      = KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_withdraw_amount.Text.Trim());

      /// << #1. 에러체크를 실시 한다. >>
      if (this.m_req_amount < 1000)
      {
        // Amounts under 1000, including 0 and negatives, stop here; for example, 999 is rejected
        // and 1000 goes on.
        KnDevexpressFunc.showMessage("금액은 1000원 이상 출금요청이 가능합니다. 확인 해 주십시오.");
        return;
      }

      // Clearing the response fields before the call means every failure path leaves m_res_tid at
      // 0, so the dialog stays in the request phase.
      this.m_res_tid                                         = 0;
      this.m_res_amount                                      = 0;
      this.m_res_outerRefId                                  = "";

      // The outer reference is local time to the second in 12 digits, so two requests within the
      // same second get the same value.
      string req_outerRefId                                  = DateTime.Now.ToString("yyMMddHHmmss");

      /// << #2. 웰컴 머천트에서 출금요청를 요청한다. >>                    
      ObjVAccountWelcomeMerchantManage.ObjWelcomeResponse welcome_response = this.m_vacc_manage.reqMerchantWithdrawRequest(this.m_req_amount, req_outerRefId);
      if (welcome_response != null)
      {
        try
        {
          // A ret_cd other than "0000" skips parsing; m_res_tid stays 0 and the generic failure
          // message at the end is shown, without ret_msg.
          if (welcome_response.ret_cd.Equals("0000"))
          {
            // JObject.Parse throws on malformed JSON; the catch below reports the exception
            // message and keeps the request phase.
            var json_data = JObject.Parse(welcome_response.res_data);

            if (json_data != null)
            {
              // A missing key gives 0 for tid and orgAmt, which then counts as failure in step 3.
              this.m_res_tid                                 = json_data["tid"] == null ? 0 : KnUtil.parseInt32(json_data["tid"].ToString());
              this.m_res_amount                              = json_data["orgAmt"] == null ? 0 : KnUtil.parseInt32(json_data["orgAmt"].ToString());
              this.m_res_outerRefId                          = json_data["outerRefId"] == null ? "" : json_data["outerRefId"].ToString();
            }
            else       
            {
              KnDevexpressFunc.showMessage(string.Format("결과에러: {0} ( {1} )", welcome_response.ret_msg, welcome_response.ret_cd));
              return;
            }
          }
        }
        catch (Exception exp)
        {
          KnDevexpressFunc.showMessage("결과에러: " + exp.Message);
          return;
        }
      }
      else
      {
        KnDevexpressFunc.showMessage("요청을 실패 하였습니다. 확인 해 주십시오.");
        return;
      }


      /// << #3. 출금요청의 티아이디가 0이 아니면 성공한 경우에 해당함 >> 
      if (this.m_res_tid != 0)
      {
        // A nonzero tid is the only sign of success; switching the controls clears the amount box
        // and enables code entry.
        KnDevexpressFunc.showMessage("출금요청을 성공 하였습니다. 수신 받으신 인증번호를 입력 해.");
        setDlgControlWithdrawControlEnable();
        return;
      }


      // Reached when ret_cd was not "0000" or the response carried no tid.
      KnDevexpressFunc.showMessage("요청을 실패 하였습니다. 확인 해 주십시오.");
    }

    /// <summary>가상계좌 출금 인증처리를 한다.</summary>
    void reqMerchantWithdrawVerify()
    {
      if (!isHaveWorkAuthority())
      {
        KnDevexpressFunc.showMessage("해당작업의 권한이 없습니다. 관리자에게 문의 해 주십시오.");
        return;
      }

      // Verification needs the tid from a successful request, because the code is sent to the
      // manager together with that tid.
      if (this.m_res_tid == 0)
      {
        KnDevexpressFunc.showMessage("먼저 출금요청 후 인증번호를 입력 해 주십시오.");
        return;
      }

      // The code is trimmed, so input made only of spaces counts as empty.
      string verify_word                                    = this.ctr_tbx_withdraw_verify_word.Text.Trim();

      /// << #1. 에러체크를 실시 한다. >>
      if (verify_word.Length == 0)
      {
        KnDevexpressFunc.showMessage("인증문자를 입력 해 주십시오.");
        return;
      }


      /// << #2. 웰컴 머천트에서 출금인증를 요청한다. >>                    
      ObjVAccountWelcomeMerchantManage.ObjWelcomeResponse welcome_response = this.m_vacc_manage.reqMerchantWithdrawVerify(this.m_res_tid, verify_word);
      if (welcome_response != null)
      {
        try
        {
          // Neither outcome of this call changes m_res_tid or the control state, so the user can
          // retry with another code.
          if (welcome_response.ret_cd.Equals("0000"))
          {
            // Malformed JSON throws here and is reported by the catch, without changing state.
            var json_data           = JObject.Parse(welcome_response.res_data);

            if (json_data != null)
            {
              int res_tid = json_data["tid"] == null ? 0 : KnUtil.parseInt32(json_data["tid"].ToString());
              string res_verify_word = json_data["verifyWord"] == null ? "" : json_data["verifyWord"].ToString();
            }

            KnDevexpressFunc.showMessage("인증번호를 정상적으로 확인 하였습니다.");
          }
          else
          {
            // A non-"0000" code is reported as a wrong number, with the server's message and code
            // added.
            KnDevexpressFunc.showMessage(string.Format("결과에러: 잘못된 번호 입니다. 번호를 확인 해 주십시오. \r\n\r\n{0} ( {1} ) \r\n ", welcome_response.ret_msg, welcome_response.ret_cd));
          }
        }
        catch (Exception exp)
        {
          KnDevexpressFunc.showMessage("결과에러: " + exp.Message);
        }
      }
      else 
      {
        KnDevexpressFunc.showMessage("요청을 실패 하였습니다. 확인 해 주십시오.");
      }
    }

    

    /// <summary>가상계좌 출금인증번호 재전송</summary>
    void reqMerchantWithdrawVerifyNumResend()
    {
      if (!isHaveWorkAuthority())
      {
        KnDevexpressFunc.showMessage("해당작업의 권한이 없습니다. 관리자에게 문의 해 주십시오.");
        return;
      }

      // A resend needs the pending tid, because the resend request names that transaction.
      if (this.m_res_tid == 0)
      {
        KnDevexpressFunc.showMessage("먼저 출금요청 후 재전송을 클릭 해 주십시오.");
        return;
      }

      /// << #1. 웰컴 머천트에서 출금인증재전송를 요청한다. >>                    
      ObjVAccountWelcomeMerchantManage.ObjWelcomeResponse welcome_response = this.m_vacc_manage.reqMerchantWithdrawVerifyNumResend(this.m_res_tid);
      // The resend reuses the stored tid; it does not start a new withdrawal request.
      if (welcome_response != null)
      {
        try
        {
          if (welcome_response.ret_cd.Equals("0000"))
          {
            var json_data                                  = JObject.Parse(welcome_response.res_data);

            // tid is read only when the JSON has that key; the success message is shown either way
            // once ret_cd is "0000".
            if (json_data != null && json_data["tid"] != null)
            {
              int res_tid                                  = KnUtil.parseInt32(json_data["tid"].ToString());
            }

            KnDevexpressFunc.showMessage("정상적으로 인증번호 재전송 요청 하였습니다.");
          }
          else
          {
            // Server-side failures show ret_msg and ret_cd; the tid and control state stay as they
            // were.
            KnDevexpressFunc.showMessage(string.Format("결과에러: {0} ( {1} )", welcome_response.ret_msg, welcome_response.ret_cd));
          }
        }
        catch (Exception exp)
        {
          KnDevexpressFunc.showMessage("결과에러: " + exp.Message);
        }
      }
      else
      {
        KnDevexpressFunc.showMessage("요청을 실패 하였습니다. 확인 해 주십시오.");
      }
    }

    #endregion

  }
}
