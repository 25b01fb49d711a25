/*
 * Sends requests to issue or reset a virtual account to one of several per-agency handlers, chosen
 * by a numeric agency code. requestVAccountAssign first loads a candidate account with
 * ObjVAccount.loadNewAssignVaccountInfoFromDB. It then checks the agency, the number and the
 * holder name on that record, and switches on vaccount_agency_cd to a requestVAccountAssignTo*
 * method. requestVAccountReset switches on the same code groups, using an ObjVAccount the caller
 * has already loaded, and calls a requestVAccountResetTo* method. Each handler either calls an
 * ObjVAccountRequestTo* client, resets the record through resetToDB, or only checks fields. On
 * failure a handler returns false and stores the reason in m_last_error_message, which
 * getLastErrorMessage returns.
 */
using System;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjVAccountRequest
    {
        /// <summary>
        /// Each failing check or client error overwrites this. No success path clears it, so after
        /// a true result it may still hold text from an earlier call on the same instance.
        /// </summary>
        private string m_last_error_message = "";
        /// <summary>
        /// Meaningful only right after a call on this instance returned false. In one case, agency
        /// 654 in requestVAccountAssignToWelcome, it is set even though the call returns true.
        /// </summary>
        public string getLastErrorMessage()
        {
            return m_last_error_message;
        }

        /// <summary>
        /// The requested agency and bank are only inputs to the database load. Every later check
        /// and the dispatch read the loaded record, not these arguments. _assign_user_use_purpose
        /// and _req_id are not used for the load and go straight to the chosen handler.
        /// </summary>
        public bool requestVAccountAssign(
            int        _company_level_0_id, 
            int        _company_level_1_id, 
            int        _req_vaccount_agency_cd, 
            string     _req_assign_bank_cd, 
            string     _req_assign_bank_nm, 
            int        _assign_user_type_cd, 
            int        _assign_user_id, 
            string     _assign_user_name, 
            string     _assign_user_use_purpose, 
            string     _req_id,
            ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            // A new record is made for each call, so nothing from an earlier assign request
            // carries over into this one.
            ObjVAccount vaccount_new_assign_info = new ObjVAccount();
            // The use purpose slot of the load gets an empty string. The loaded object supplies
            // the agency code, number, bank code, holder name and extra_data_* fields that the
            // handlers read.
            vaccount_new_assign_info.loadNewAssignVaccountInfoFromDB(_company_level_0_id, _company_level_1_id, _req_assign_bank_cd, _req_assign_bank_nm, _assign_user_type_cd, _assign_user_id, _assign_user_name, "", _vaccount_type_cd);

            // Rejects a loaded agency that differs from the one the caller asked for. The check is
            // skipped for BRAND_POINT and when the loaded agency is 0. Example: requested 704,
            // loaded 141 gives false here; requested 704, loaded 0 passes here and reaches the
            // default branch below.
            if (ObjVAccount.VACCOUNT_TYPE_CD.BRAND_POINT != _vaccount_type_cd &&
                0                != vaccount_new_assign_info.vaccount_agency_cd &&
                _req_vaccount_agency_cd != vaccount_new_assign_info.vaccount_agency_cd)
            {
                m_last_error_message = string.Format("잘못된 가상계좌 시스템이 선택되었습니다. 확인 해 주십시오.");
                return false;
            }

            // For codes 141, 181, 606 and 704 the load must already have found a number. These
            // four are checked before the name checks so that a missing account is reported first.
            switch (vaccount_new_assign_info.vaccount_agency_cd)
            {
            case 141:
            case 181:
            case 606:
            case 704:
                {
                    // A blank or whitespace-only number means the load found none to hand out.
                    if(string.IsNullOrWhiteSpace(vaccount_new_assign_info.vaccount_num))
                    {
                        m_last_error_message = string.Format("발급 가능한 가상계좌가 없습니다.");
                        return false;
                    }
                }
                break;
            }

            // The holder name must be 1 to 9 characters long. A 9-character name passes and a
            // 10-character name fails.
            if (vaccount_new_assign_info.assign_user_name.Length == 0)
            {
                m_last_error_message = string.Format("올바른 발급자 이름을 입력 해 주십시오.");
                return false;
            }
            else if (10 <= vaccount_new_assign_info.assign_user_name.Length)
            {
                m_last_error_message = string.Format("발급자 이름을 10글자 미만으로 입력 해 주십시오.");
                return false;
            }

            // Every listed code belongs to exactly one handler group, and requestVAccountReset
            // uses the same grouping. A code added here also needs a matching case there.
            switch (vaccount_new_assign_info.vaccount_agency_cd)
            {
            case 141:
            case 606:
                {
                    return requestVAccountAssignToPayStory(vaccount_new_assign_info, _assign_user_use_purpose, _req_id, _vaccount_type_cd);
                }

            case 1:
                {
                    return requestVAccountAssignToKicc(vaccount_new_assign_info, _assign_user_use_purpose, _req_id, _vaccount_type_cd);
                }

            case 704:
                {
                    return requestVAccountAssignToKsnetPg(vaccount_new_assign_info, _assign_user_use_purpose, _req_id, _vaccount_type_cd);
                }

            // Codes in this group go to the KsnetSub relay only when no account number is loaded
            // yet.
            case 2:
            case 5:
            case 120:
            case 121:
            case 452:
            case 453:
            case 501:
            case 602:
            case 603:
            case 604:
            case 651:
            case 652:
            case 702:
            case 703:
            case 962:
            case 1001:
                {
                    // Here, a number longer than 4 characters counts as already issued. A 12-digit
                    // number is rejected, while an empty or 4-character value continues to
                    // requestVAccountAssignToKsnetSub.
                    if (4 < vaccount_new_assign_info.vaccount_num.Length)
                    {
                        m_last_error_message = string.Format("가상계좌가 이미 발급되어 있습니다.");
                        return false;
                    }

                    return requestVAccountAssignToKsnetSub(vaccount_new_assign_info, _assign_user_use_purpose, _req_id, _vaccount_type_cd);
                }

            case 6:
            case 7:
            case 8:
            case 9:
            case 15:
            case 35:
            case 45:
            case 70:
            case 110:
            case 123:
            case 162:
            case 192:
            case 608:
            case 654:
            case 712:
            case 951:
            case 961:
            case 971:
            case 981:
            case 991:
            case 993:
                {
                    return requestVAccountAssignToWelcome(vaccount_new_assign_info, _assign_user_use_purpose, _req_id, _vaccount_type_cd);
                }

            case 25:
            case 60:
            case 171:
            case 172:
            case 173:
            case 181:
            case 211:
            case 221:
            case 551:
                {
                    return requestVAccountAssignToSettleBank(vaccount_new_assign_info, _assign_user_use_purpose, _req_id, _vaccount_type_cd);
                }

            case 131:
            case 751:
                {
                    return requestVAccountAssignToDozn(vaccount_new_assign_info, _assign_user_use_purpose, _req_id, _vaccount_type_cd);
                }

            case 122:
            case 161:
            case 191:
            case 454:
            case 605:
            case 653:
            case 705:
            case 710:
            case 810:
            case 982:
            case 992:
                {
                    return requestVAccountAssignToKpn(vaccount_new_assign_info, _assign_user_use_purpose, _req_id, _vaccount_type_cd);
                }

            // Any code not listed, including 0, sets the 'no system' message and falls through to
            // return false.
            default:
                {
                    m_last_error_message = string.Format("지정된 가상계좌 시스템이 없습니다.");
                }
                break;
            }

            // Only the default branch reaches this line; every listed case returns from its own
            // handler.
            return false;
        }

        /// <summary>
        /// Nothing is loaded here. del_obj must already hold the agency code, number, bank code and
        /// holder fields that the reset handlers read. Unlike the assign path, no agency or name
        /// check runs before dispatch.
        /// </summary>
        public bool requestVAccountReset(ObjVAccount del_obj, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            switch (del_obj.vaccount_agency_cd)
            {
            case 141:
            case 606:
                {
                    return requestVAccountResetToPayStory(del_obj, _req_id, _vaccount_type_cd);
                }

            case 1:
                {
                    return requestVAccountResetToKicc(del_obj, _req_id, _vaccount_type_cd);
                }

            case 704:
                {
                    return requestVAccountResetToKsnetPg(del_obj, _req_id, _vaccount_type_cd);
                }

            case 2:
            case 5:
            case 120:
            case 121:
            case 452:
            case 453:
            case 501:
            case 602:
            case 603:
            case 604:
            case 651:
            case 652:
            case 702:
            case 703:
            case 962:
            case 1001:
                {
                    return requestVAccountResetToKsnetSub(del_obj, _req_id, _vaccount_type_cd);
                }

            case 6:
            case 7:
            case 8:
            case 9:
            case 15:
            case 35:
            case 45:
            case 70:
            case 110:
            case 123:
            case 162:
            case 192:
            case 608:
            case 654:
            case 712:
            case 951:
            case 961:
            case 971:
            case 981:
            case 991:
            case 993:
                {
                    return requestVAccountResetToWelcome(del_obj, _req_id, _vaccount_type_cd);
                }

            case 25:
            case 60:
            case 171:
            case 172:
            case 173:
            case 181:
            case 211:
            case 221:
            case 551:
                {
                    return requestVAccountResetToSettleBank(del_obj, _req_id, _vaccount_type_cd);
                }

            case 131:
            case 751:
                {
                    return requestVAccountResetToDozn(del_obj, _req_id, _vaccount_type_cd);
                }

            case 122:
            case 161:
            case 191:
            case 454:
            case 605:
            case 653:
            case 705:
            case 710:
            case 810:
            case 982:
            case 992:
                {
                    return requestVAccountResetToKpn(del_obj, _req_id, _vaccount_type_cd);
                }

            default:
                {
                    m_last_error_message = string.Format("지정된 가상계좌 시스템이 없습니다.");
                }
                break;
            }

            return false;
        }

        /// <summary>
        /// Needs a non-empty number from the load and a non-zero holder id. It then sends the
        /// number, holder details, use purpose, request id and type to ObjVAccountRequestToKicc and
        /// copies that client's error text when the call fails.
        /// </summary>
        public bool requestVAccountAssignToKicc(ObjVAccount _vacc_info, string _assign_user_use_purpose, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            if (0 == _vacc_info.vaccount_num.Length)
            {
                m_last_error_message = string.Format("더 이상 할당 할 수 있는 가상계좌가 없습니다. 문의 부탁 드립니다.");
                return false;
            }
            else if (0 == _vacc_info.assign_user_id)
            {
                m_last_error_message = string.Format("발급할 대상이 없습니다. 확인 해 주십시오.");
                return false;
            }

            ObjVAccountRequestToKicc rest_kicc = new ObjVAccountRequestToKicc();
            if (null != rest_kicc)
            {
                if (!rest_kicc.requestVAccountAssign(
                    _vacc_info.vaccount_agency_cd,
                    _vacc_info.vaccount_num,
                    _vacc_info.assign_user_type_cd,
                    _vacc_info.assign_user_id,
                    _vacc_info.assign_user_name,
                    _assign_user_use_purpose,
                    _req_id,
                    _vaccount_type_cd
                ))
                {
                    m_last_error_message = rest_kicc.getLastErrorMessage();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// extra_data_int64 is sent to the relay as vacc_req_nid. A value of 0 is treated as a
        /// request still waiting, so the call is refused until the record carries that id.
        /// </summary>
        public bool requestVAccountAssignToKsnetSub(ObjVAccount _vacc_info, string _assign_user_use_purpose, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            // This check runs before the holder id check, so a record with both values 0 reports
            // the waiting message.
            if (0 == _vacc_info.extra_data_int64)
            {
                m_last_error_message = string.Format("가상계좌 발급 요청 후 대기 중 입니다. 잠시 후 다시 확인 해 주십시오.");
                return false;
            }
            else if (0 == _vacc_info.assign_user_id)
            {
                m_last_error_message = string.Format("발급할 대상이 없습니다. 확인 해 주십시오.");
                return false;
            }

            ObjVAccountRequestToKsnetSub rest_ksnet_sub = new ObjVAccountRequestToKsnetSub();
            if (null != rest_ksnet_sub)
            {
                if (!rest_ksnet_sub.requestVAccountAssign(
                    _vacc_info.extra_data_int64,
                    _vacc_info.vaccount_agency_cd,
                    _vacc_info.vaccount_bank_code,
                    _vacc_info.vaccount_num,
                    _vacc_info.assign_user_type_cd,
                    _vacc_info.assign_user_id,
                    _vacc_info.assign_user_name,
                    _assign_user_use_purpose,
                    _req_id,
                    _vaccount_type_cd
                ))
                {
                    m_last_error_message = rest_ksnet_sub.getLastErrorMessage();
                    return false;
                }

                // After the relay accepts the request, the calling thread is blocked for 2000 ms
                // before true is returned.
                System.Threading.Thread.Sleep(2000);
            }

            return true;
        }

        /// <summary>
        /// Checks only that the load produced a number. No client is contacted, so true means the
        /// loaded number is accepted as it is.
        /// </summary>
        public bool requestVAccountAssignToSettleBank(ObjVAccount _vacc_info, string _assign_user_use_purpose, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            if (0 == _vacc_info.vaccount_num.Length)
            {
                m_last_error_message = string.Format("더 이상 할당할 수 있는 가상계좌가 없습니다. " +
                    "다른 은행을 선택 하시거나 문의 부탁 드립니다.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Agency 654 is decided from the loaded number alone. Every other code in this group must
        /// have no number yet, because the Welcome client is not given one and is asked to create
        /// it.
        /// </summary>
        public bool requestVAccountAssignToWelcome(ObjVAccount _vacc_info, string _assign_user_use_purpose, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            if (654 == (int)_vacc_info.vaccount_agency_cd)
            {
                // For 654, a number longer than 4 characters means the account exists. The method
                // returns true and leaves the already-issued text in m_last_error_message; 4
                // characters or fewer returns false.
                if (4 < _vacc_info.vaccount_num.Length)
                {
                    m_last_error_message = string.Format("가상계좌가 이미 발급되어 있습니다.");

                    return true;
                }
                else
                {
                    m_last_error_message = string.Format("더 이상 할당할 수 있는 가상계좌가 없습니다.");
                    return false;
                }
            }

            // For the remote path, any loaded number blocks the request until it is reset. A
            // holder id of 0 is also refused.
            if (0 < _vacc_info.vaccount_num.Length)
            {
                m_last_error_message = string.Format("이미 할당된 가상계좌 번호가 있습니다. 해지 후 다시 할당 해 주십시오.");
                return false;
            }
            else if (0 == _vacc_info.assign_user_id)
            {
                m_last_error_message = string.Format("발급할 대상이 없습니다. 확인 해 주십시오.");
                return false;
            }

            // The Welcome client gets the agency, holder type, id, name, use purpose, request id
            // and type, but no bank code or number.
            ObjVAccountRequestToWelcome rest_welcome = new ObjVAccountRequestToWelcome();
            if (null != rest_welcome)
            {
                if (!rest_welcome.requestVAccountAssign(
                    _vacc_info.vaccount_agency_cd,
                    _vacc_info.assign_user_type_cd,
                    _vacc_info.assign_user_id,
                    _vacc_info.assign_user_name,
                    _assign_user_use_purpose,
                    _req_id,
                    _vaccount_type_cd
                ))
                {
                    m_last_error_message = rest_welcome.getLastErrorMessage();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Same checks as the Kicc path but with no client call. Success only confirms that a
        /// number and a non-zero holder id exist.
        /// </summary>
        public bool requestVAccountAssignToDozn(ObjVAccount _vacc_info, string _assign_user_use_purpose, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            if (0 == _vacc_info.vaccount_num.Length)
            {
                m_last_error_message = string.Format("더 이상 할당 할 수 있는 가상계좌가 없습니다. 문의 부탁 드립니다.");
                return false;
            }
            else if (0 == _vacc_info.assign_user_id)
            {
                m_last_error_message = string.Format("발급할 대상이 없습니다. 확인 해 주십시오.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Requires that no number is assigned yet. Only the agency, holder type, id, name and
        /// account type reach ObjVAccountRequestToKpn; the use purpose and request id are not sent.
        /// </summary>
        public bool requestVAccountAssignToKpn(ObjVAccount _vacc_info, string _assign_user_use_purpose, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            if (0 < _vacc_info.vaccount_num.Length)
            {
                m_last_error_message = string.Format("이미 할당된 가상계좌 번호가 있습니다. 해지 후 다시 할당 해 주십시오.");
                return false;
            }
            else if (0 == _vacc_info.assign_user_id)
            {
                m_last_error_message = string.Format("발급할 대상이 없습니다. 확인 해 주십시오.");
                return false;
            }

            // The client's error text replaces m_last_error_message only when its call returns
            // false.
            ObjVAccountRequestToKpn rest_kpn = new ObjVAccountRequestToKpn();
            if (null != rest_kpn)
            {
                if (!rest_kpn.requestVAccountAssign(
                    _vacc_info.vaccount_agency_cd,
                    _vacc_info.assign_user_type_cd,
                    _vacc_info.assign_user_id,
                    _vacc_info.assign_user_name,
                    _vaccount_type_cd
                ))
                {
                    m_last_error_message = rest_kpn.getLastErrorMessage();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// extra_data_int32 carries a status from the load. A value of 1 with non-blank
        /// extra_data_string makes that text the error, and 2 means issuing already finished. After
        /// that, a number, a bank code and a positive holder id are required; negative ids are
        /// refused as well as 0.
        /// </summary>
        public bool requestVAccountAssignToPayStory(ObjVAccount _vacc_info, string _assign_user_use_purpose, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            if(null == _vacc_info)
            {
                m_last_error_message = string.Format("발급 진행할 가상계좌 정보를 확인 할 수 없습니다.");
                return false;
            }
            else if(1 == _vacc_info.extra_data_int32 && !string.IsNullOrWhiteSpace(_vacc_info.extra_data_string))
            {
                m_last_error_message = _vacc_info.extra_data_string;
                return false;
            }
            else if(2 == _vacc_info.extra_data_int32)
            {
                m_last_error_message = string.Format("이미 가상계좌 발급이 완료 되었습니다. 창을 다시 열어 주세요.");
                return false;
            }
            else if(string.IsNullOrWhiteSpace(_vacc_info.vaccount_num))
            {
                m_last_error_message = string.Format("발급 진행할 가상계좌가 없습니다.");
                return false;
            }
            else if (string.IsNullOrWhiteSpace(_vacc_info.vaccount_bank_code))
            {
                m_last_error_message = string.Format("발급 진행할 가상계좌 은행을 확인 할 수 없습니다.");
                return false;
            }
            else if (0 >= _vacc_info.assign_user_id)
            {
                m_last_error_message = string.Format("발급할 대상이 없습니다. 확인 해 주십시오.");
                return false;
            }

            ObjVAccountRequestToPayStory db_paystory = new ObjVAccountRequestToPayStory();
            if(null != db_paystory)
            {
                // Sends the account type stored on the record, not the _vaccount_type_cd argument.
                // It also sends extra_data_int64 and the logged-in company user's id and name read
                // from AppCore.Instance, and an empty string as the last argument.
                if(db_paystory.requestVAccountAssign(
                    _vacc_info.vaccount_agency_cd,
                    _vacc_info.vaccount_type_cd,
                    _vacc_info.vaccount_bank_code,
                    _vacc_info.vaccount_num,
                    _vacc_info.extra_data_int64,
                    AppCore.Instance.getLoginUserObj().m_company_user_id,
                    AppCore.Instance.getLoginUserObj().m_company_user_name,
                    _vacc_info.assign_user_type_cd,
                    _vacc_info.assign_user_id,
                    _vacc_info.assign_user_name,
                    ""
                ))
                {
                    return true;
                }
                else
                {
                    m_last_error_message = db_paystory.getLastErrorMessage();
                }
            }

            // Reached only when the client call returns false, after its message has been copied.
            return false;
        }

        /// <summary>
        /// Checks the number, the bank code and a positive holder id. It then sends only the
        /// agency, bank code, number and holder name; the use purpose, request id and type are not
        /// forwarded.
        /// </summary>
        public bool requestVAccountAssignToKsnetPg(ObjVAccount _vacc_info, string _assign_user_use_purpose, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            if(null == _vacc_info)
            {
                m_last_error_message = string.Format("발급 진행할 가상계좌 정보를 확인 할 수 없습니다.");
                return false;
            }
            else if(string.IsNullOrWhiteSpace(_vacc_info.vaccount_num))
            {
                m_last_error_message = string.Format("발급 진행할 가상계좌가 없습니다.");
                return false;
            }
            else if (string.IsNullOrWhiteSpace(_vacc_info.vaccount_bank_code))
            {
                m_last_error_message = string.Format("발급 진행할 가상계좌 은행을 확인 할 수 없습니다.");
                return false;
            }
            else if (0 >= _vacc_info.assign_user_id)
            {
                m_last_error_message = string.Format("발급할 대상이 없습니다. 확인 해 주십시오.");
                return false;
            }

            ObjVAccountRequestToKsnetPg rest_ksnet_pg = new ObjVAccountRequestToKsnetPg();
            if(null != rest_ksnet_pg)
            {
                if (rest_ksnet_pg.requestVAccountAssign(
                    _vacc_info.vaccount_agency_cd,
                    _vacc_info.vaccount_bank_code,
                    _vacc_info.vaccount_num,
                    _vacc_info.assign_user_name
                ))
                {
                    return true;
                }
                else
                {
                    m_last_error_message = rest_ksnet_pg.getLastErrorMessage();
                }
            }

            return false;
        }

        /// <summary>
        /// A reset needs an existing number. The agency, number, request id and type are sent to
        /// the Kicc client.
        /// </summary>
        public bool requestVAccountResetToKicc(ObjVAccount _vacc_info, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            if (0 == _vacc_info.vaccount_num.Length)
            {
                m_last_error_message = string.Format("할당된 가상계좌가 없습니다. 확인 해 주십시오.");
                return false;
            }

            ObjVAccountRequestToKicc rest_kicc = new ObjVAccountRequestToKicc();
            if (null != rest_kicc)
            {
                if (!rest_kicc.requestVAccountReset(
                    _vacc_info.vaccount_agency_cd,
                    _vacc_info.vaccount_num,
                    _req_id,
                    _vaccount_type_cd
                ))
                {
                    m_last_error_message = rest_kicc.getLastErrorMessage();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Sends the bank code and number with the request id. The relay request it builds is a
        /// delete with empty holder fields.
        /// </summary>
        public bool requestVAccountResetToKsnetSub(ObjVAccount _vacc_info, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            if (0 == _vacc_info.vaccount_num.Length)
            {
                m_last_error_message = string.Format("할당된 가상계좌가 없습니다. 확인 해 주십시오.");
                return false;
            }

            ObjVAccountRequestToKsnetSub rest_ksnet_sub = new ObjVAccountRequestToKsnetSub();
            if (null != rest_ksnet_sub)
            {
                if (!rest_ksnet_sub.requestVAccountReset(
                    _vacc_info.vaccount_agency_cd,
                    _vacc_info.vaccount_bank_code,
                    _vacc_info.vaccount_num,
                    _req_id,
                    _vaccount_type_cd
                ))
                {
                    m_last_error_message = rest_ksnet_sub.getLastErrorMessage();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Resets only in the database through resetToDB. Success means a non-null result whose
        /// ResultCode is 1. On failure it returns false without writing m_last_error_message.
        /// </summary>
        public bool requestVAccountResetToSettleBank(ObjVAccount _vacc_info, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            if (0 == _vacc_info.vaccount_num.Length)
            {
                m_last_error_message = string.Format("할당된 가상계좌가 없습니다. 확인 해 주십시오.");
                return false;
            }

            ObjProcedureResult result = _vacc_info.resetToDB();
            if (null != result && (1 == result.ResultCode))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Agency 654 is reset in the database, like the SettleBank path. Other codes send the
        /// holder details, the use purpose and extra_data_string stored on the record to
        /// ObjVAccountRequestToWelcome.
        /// </summary>
        public bool requestVAccountResetToWelcome(ObjVAccount _vacc_info, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            if (0 == _vacc_info.vaccount_num.Length)
            {
                m_last_error_message = string.Format("할당된 가상계좌가 없습니다. 확인 해 주십시오.");
                return false;
            }

            if (654 == _vacc_info.vaccount_agency_cd)
            {
                ObjProcedureResult result = _vacc_info.resetToDB();
                if (null != result && (1 == result.ResultCode))
                {
                    return true;
                }
                
                return false;
            }

            ObjVAccountRequestToWelcome rest_welcome = new ObjVAccountRequestToWelcome();
            if (null != rest_welcome)
            {
                if (!rest_welcome.requestVAccountReset(
                    _vacc_info.vaccount_agency_cd,
                    _vacc_info.assign_user_type_cd,
                    _vacc_info.assign_user_id,
                    _vacc_info.assign_user_name,
                    _vacc_info.assign_user_use_purpose,
                    _vacc_info.extra_data_string,
                    _req_id,
                    _vaccount_type_cd
                ))
                {
                    m_last_error_message = rest_welcome.getLastErrorMessage();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Same database-only reset as requestVAccountResetToSettleBank: ResultCode 1 is success,
        /// and a failure leaves the message unchanged.
        /// </summary>
        public bool requestVAccountResetToDozn(ObjVAccount _vacc_info, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            if (0 == _vacc_info.vaccount_num.Length)
            {
                m_last_error_message = string.Format("할당된 가상계좌가 없습니다. 확인 해 주십시오.");
                return false;
            }

            ObjProcedureResult result = _vacc_info.resetToDB();
            if (null != result && (1 == result.ResultCode))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sends the agency, number and type. The third argument is an empty string, so _req_id
        /// does not reach ObjVAccountRequestToKpn.
        /// </summary>
        public bool requestVAccountResetToKpn(ObjVAccount _vacc_info, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            if (0 == _vacc_info.vaccount_num.Length)
            {
                m_last_error_message = string.Format("할당된 가상계좌가 없습니다. 확인 해 주십시오.");
                return false;
            }

            ObjVAccountRequestToKpn rest_kpn = new ObjVAccountRequestToKpn();
            if(null != rest_kpn)
            {
                if(!rest_kpn.requestVAccountReset(
                    _vacc_info.vaccount_agency_cd,
                    _vacc_info.vaccount_num,
                    "",
                    _vaccount_type_cd
                ))
                {
                    m_last_error_message = rest_kpn.getLastErrorMessage();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Uses the same status rule as the assign path when extra_data_int32 is 1. The value 2,
        /// the bank code and the holder id are not checked before requestVAccountReset is called.
        /// </summary>
        public bool requestVAccountResetToPayStory(ObjVAccount _vacc_info, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            if(null == _vacc_info)
            {
                m_last_error_message = string.Format("발급 진행할 가상계좌 정보를 확인 할 수 없습니다.");
                return false;
            }
            else if(1 == _vacc_info.extra_data_int32 && !string.IsNullOrWhiteSpace(_vacc_info.extra_data_string))
            {
                m_last_error_message = _vacc_info.extra_data_string;
                return false;
            }
            else if(0 == _vacc_info.vaccount_num.Length)
            {
                m_last_error_message = string.Format("할당된 가상계좌가 없습니다. 확인 해 주십시오.");
                return false;
            }

            ObjVAccountRequestToPayStory db_paystory = new ObjVAccountRequestToPayStory();
            if (null != db_paystory)
            {
                // Same argument order as the assign call. Again it sends the record's own account
                // type and the logged-in user's id and name.
                if (db_paystory.requestVAccountReset(
                    _vacc_info.vaccount_agency_cd,
                    _vacc_info.vaccount_type_cd,
                    _vacc_info.vaccount_bank_code,
                    _vacc_info.vaccount_num,
                    _vacc_info.extra_data_int64,
                    AppCore.Instance.getLoginUserObj().m_company_user_id,
                    AppCore.Instance.getLoginUserObj().m_company_user_name,
                    _vacc_info.assign_user_type_cd,
                    _vacc_info.assign_user_id,
                    _vacc_info.assign_user_name,
                    ""
                ))
                {
                    return true;
                }
                else
                {
                    m_last_error_message = db_paystory.getLastErrorMessage();
                }
            }

            return false;
        }

        /// <summary>
        /// Only the agency, bank code and number are sent. On failure the client's message is
        /// copied before false is returned.
        /// </summary>
        public bool requestVAccountResetToKsnetPg(ObjVAccount _vacc_info, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            if (0 == _vacc_info.vaccount_num.Length)
            {
                m_last_error_message = string.Format("할당된 가상계좌가 없습니다. 확인 해 주십시오.");
                return false;
            }

            ObjVAccountRequestToKsnetPg rest_ksnet_pg = new ObjVAccountRequestToKsnetPg();
            if (null != rest_ksnet_pg)
            {
                if (rest_ksnet_pg.requestVAccountReset(
                    _vacc_info.vaccount_agency_cd,
                    _vacc_info.vaccount_bank_code,
                    _vacc_info.vaccount_num
                ))
                {
                    return true;
                }
                else
                {
                    m_last_error_message = rest_ksnet_pg.getLastErrorMessage();
                }
            }

            return false;
        }
    }
}
