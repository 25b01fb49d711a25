/*
 * Holds one shop's settings for one payment van company: business name, number and CEO name,
 * terminal login id, password and info, a memo and a bit field of extra options, plus a local
 * deleted mark. LoadFromDB, SaveToDB and DeleteToDB each open their own connection, send the
 * logged-in user's login key with the shop and van company ids, and call one stored procedure.
 * Exceptions go to AppCore.detectException and are not rethrown. GetSaveValidCheckMessage returns
 * null when the required fields are filled and a message otherwise.
 */
using System;
using System.Data;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
	public class ObjShopPaymentVanSetting
	{
        /// <summary>
        /// Bit values combined in extra_flag. Each member must be a distinct single bit so that
        /// SetExtraFlag and GetExtraFlag act on it alone.
        /// </summary>
        public enum EXTRA_FLAG
        {
            DELEGATE_SHOP_PAYMENT = 0x00000001, //조회 대리가맹점 기능 오픈
        }

		public int shop_id;
		public int van_company_id;
		public string van_company_name;
		public string biz_name;
		public string biz_num;
		public string biz_ceo_name;
		public string login_id;
		public string login_pw;
		public string login_info;
		public string memo;
		public int extra_flag;
        
        /// <summary>
        /// This is a local mark only. It is neither read from nor sent to the database, SetObj does
        /// not copy it, and only InitObj and SetDeleted change it.
        /// </summary>
        bool is_delete;



		public ObjShopPaymentVanSetting()
		{
			InitObj();
		}

		public void InitObj()
		{
			shop_id = 0;
			van_company_id = 0;
			van_company_name = "";
		    biz_name = "";
            biz_num = "";
            biz_ceo_name = "";
			login_id = "";
			login_pw = "";
			login_info = "";
			memo = "";

            extra_flag = 0;

            is_delete = false;
		}

        //삭제됬는지
        public bool IsDeleted()
        {
            return is_delete;
        }
        //삭제되었음을 표시
        public void SetDeleted( bool isDelete )
        {
            is_delete = isDelete;
        }

        /// <summary>
        /// Sets or clears one bit without touching the others. Example: extra_flag 5 (binary 101)
        /// with DELEGATE_SHOP_PAYMENT cleared becomes 4, and setting it again gives 5.
        /// </summary>
        public void SetExtraFlag(EXTRA_FLAG flag, bool isSet)
        {
            if (isSet == true)
            {
                extra_flag |= (int)flag;
            }
            else
            {
                extra_flag &= ~((int)flag);
            }
        }

        /// <summary>
        /// Returns true when the flag's bit is set in extra_flag; for the single bit 1, the
        /// positive test is enough.
        /// </summary>
        public bool GetExtraFlag(EXTRA_FLAG flag)
        {
            if ((0 < (extra_flag & (int)flag)) == true)
            {
                return true;
            }
            return false;
        }

		/// <summary>
		/// Copies the database fields of obj but leaves is_delete as it is.
		/// </summary>
		public void SetObj(ObjShopPaymentVanSetting obj)
		{
			shop_id = obj.shop_id;
			van_company_id = obj.van_company_id;
			van_company_name = obj.van_company_name;
		    biz_name = obj.biz_name;
		    biz_num = obj.biz_num;
		    biz_ceo_name = obj.biz_ceo_name;
			login_id = obj.login_id;
			login_pw = obj.login_pw;
			login_info = obj.login_info;
			memo = obj.memo;
		    extra_flag = obj.extra_flag;
		}

		/// <summary>
		/// A null row returns with the fields unchanged. InitObj does not run here, which is why
		/// LoadFromDB calls it first.
		/// </summary>
		public void SetObj(DataRow dr)
		{
			if (dr == null)
				return;

			shop_id = KnUtil.getDataRowInt32(dr, "shop_id");
			van_company_id = KnUtil.getDataRowInt32(dr, "van_company_id");
			van_company_name = KnUtil.getDataRowString(dr, "van_company_name");
		    biz_name = KnUtil.getDataRowString(dr, "biz_name");
            biz_num = KnUtil.getDataRowString(dr, "biz_num");
            biz_ceo_name = KnUtil.getDataRowString(dr, "biz_ceo_name");
			login_id = KnUtil.getDataRowString(dr, "login_id");
			login_pw = KnUtil.getDataRowString(dr, "login_pw");
			login_info = KnUtil.getDataRowString(dr, "login_info");
			memo = KnUtil.getDataRowString(dr, "memo");
		    extra_flag = KnUtil.getDataRowInt32(dr, "extra_flag");
        }

		/// <summary>
		/// Only the first returned row is used. The result is shop_id &gt; 0, so a missing row, an
		/// unopened connection or a caught exception each give false with the object reset.
		/// </summary>
		public bool LoadFromDB(int shopId, int vanCompanyId)
		{
			InitObj();

			try
			{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB() == true)
					{
						conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", shopId);
						conn.addParameter("@_van_company_id", vanCompanyId);

						DataTable dt = conn.execDatatableProcedure("ccp_ShopPaymentVanSetting_ObjLoad2");

						if (dt != null)
						{
							if (dt.Rows.Count > 0)
							{
								SetObj(dt.Rows[0]);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message, false, false);
			}

			return ( shop_id > 0);
		}

		/// <summary>
		/// The arguments overwrite shop_id and van_company_id before they are sent, so the saved
		/// ids come from the caller rather than from the loaded object. van_company_name is not
		/// sent.
		/// </summary>
		public ObjProcedureResult SaveToDB(int shopId, int vanCompanyId)
		{
            shop_id = shopId;
            van_company_id = vanCompanyId;

			ObjProcedureResult result = new ObjProcedureResult(0, 0, "");

			try
			{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB() == true)
					{
						conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_shop_id", shop_id);
						conn.addParameter("@_van_company_id", van_company_id);
						conn.addParameter("@_biz_name", biz_name);
                        conn.addParameter("@_biz_num", biz_num);
                        conn.addParameter("@_biz_ceo_name", biz_ceo_name);
						conn.addParameter("@_login_id", login_id);
						conn.addParameter("@_login_pw", login_pw);
						conn.addParameter("@_login_info", login_info);
						conn.addParameter("@_memo", memo);
                        conn.addParameter("@_extra_flag", extra_flag);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopPaymentVanSetting_ObjSave3");

						result.setResult(dt);
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message, false, false);
			}

			return result;
		}

		/// <summary>
		/// A shopId of 0 returns a result carrying a message without opening a connection;
		/// vanCompanyId is passed as given with no check.
		/// </summary>
		public ObjProcedureResult DeleteToDB(int shopId, int vanCompanyId)
		{
			if (shopId == 0)
			{
				return new ObjProcedureResult(0, 0, "선택된 가맹점정보가 없습니다");
			}

			ObjProcedureResult result = new ObjProcedureResult(0, 0, "");

			try
			{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB() == true)
					{
						conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_shop_id", shopId);
                        conn.addParameter("@_van_company_id", vanCompanyId);

						DataTable dt = conn.execDatatableProcedure("ccp_ShopPaymentVanSetting_ObjDel");

						result.setResult(dt);
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message, false, false);
			}

			return result;
		}

		//저장전에 데이터 유효검증
		public string GetSaveValidCheckMessage()
		{
			if (van_company_id == 0)
			{
				return "결제대리점을 선택 해 주십시오";
			}

			if (login_id.Length == 0)
			{
				return "터미널 아이디(TID)를 입력 해 주십시오";
			}

            return null;
		}
	}
}
