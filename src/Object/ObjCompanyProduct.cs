/*
 * Represents one product as a company sets it up, with its code, name, group, two prices, an image
 * name and a memo. The class converts between object, DataTable row and DataRow, and it saves or
 * deletes the supply-price and obtain-price records through stored procedures on a fresh
 * connection per call. Static helpers build product image URLs, check an image's format and pack a
 * binary body for uploading an image. Each DB method returns an ObjProcedureResult that starts as
 * (0, 0, "") and is filled from the procedure's result table only when the connection opens and
 * the call succeeds.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Lanlabex.Utility;
using DevExpress.XtraGrid.Columns;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
	public class ObjCompanyProduct
	{
		/// <summary>
		/// The owning company. ObjCompanyProductList.addObj overwrites it on the copy it stores, so
		/// products added through a list always carry the list's company id.
		/// </summary>
		public int m_company_id;

		public string m_product_code;		// 제품코드
		public string m_product_name;			// 제품명
		public string m_product_group_code;		// 제품그룹

		public int	m_product_customer_price;	// 고객가격
		public int	m_product_price;		// 공급가격
		public string m_product_img_url;		// 제품이미지
		public string m_product_memo;		// 제품 설명   

		public ObjCompanyProduct()
		{
			initObj();
		}

		/// <summary>
		/// Does not call initObj, because setObj assigns every field.
		/// </summary>
		public ObjCompanyProduct( ObjCompanyProduct _obj )
		{
			setObj( _obj);
		}

		/// <summary>
		/// Builds an entry from a catalog product, taking only its code, name and group. Both
		/// prices start at 0 and the image name and memo start empty, so a caller must set the
		/// prices before saving.
		/// </summary>
		public ObjCompanyProduct( int _company_id, ObjProduct _obj)
		{
			initObj();
			m_company_id = _company_id;
			m_product_code = _obj.m_product_code;
			m_product_name = _obj.m_product_name;
			m_product_group_code = _obj.m_product_group_code;
			m_product_customer_price = 0;
			m_product_price = 0;
			m_product_img_url = "";
			m_product_memo = "";
		}

		public void initObj()
		{
			m_company_id = 0;
			m_product_code = "";
			m_product_name = "";
			m_product_group_code = "";
			m_product_customer_price = 0;
			m_product_price   = 0;
			m_product_img_url = "";
			m_product_memo    = "";  
		}

		//-------------------------------------------------------------
		// object 필드를 DataTable 에 Column 명으로 추가하여 준다.
		//-------------------------------------------------------------
		static public void makeTableSchema(ref DataTable _des_table)
		{
			// The column order differs from setTableData, but rows are written by name, so the
			// order only affects column indexes and display.
			_des_table.Columns.Add("company_id", typeof(int));
			_des_table.Columns.Add("product_code", typeof(string));
			_des_table.Columns.Add("product_name", typeof(string));
			_des_table.Columns.Add("product_group_code", typeof(string));
			_des_table.Columns.Add("product_price", typeof(int));
			_des_table.Columns.Add("product_customer_price", typeof(int));
			_des_table.Columns.Add("product_img_url", typeof(string));
			_des_table.Columns.Add("product_memo", typeof(string));
		}

		static public void setTableData(ref DataRow _des_row, ObjCompanyProduct _src_obj)
		{
			_des_row["company_id"] = _src_obj.m_company_id;
			_des_row["product_code"] = _src_obj.m_product_code;
			_des_row["product_name"] = _src_obj.m_product_name;
			_des_row["product_group_code"] = _src_obj.m_product_group_code;
			_des_row["product_customer_price"] = _src_obj.m_product_customer_price;
			_des_row["product_price"] = _src_obj.m_product_price;
			_des_row["product_img_url"] = _src_obj.m_product_img_url;
			_des_row["product_memo"] = _src_obj.m_product_memo;
		}

		public void setObj(ObjCompanyProduct _obj)
		{
			m_company_id = _obj.m_company_id;
			m_product_code = _obj.m_product_code;
			m_product_name = _obj.m_product_name;
			m_product_group_code = _obj.m_product_group_code;
			m_product_customer_price = _obj.m_product_customer_price;
			m_product_price = _obj.m_product_price;
			m_product_img_url = _obj.m_product_img_url;
			m_product_memo = _obj.m_product_memo;
		}

		public void setObj(DataRow _dr)
		{
			if (_dr == null) return;
			try
			{
				// The first four columns are read with the DataRow indexer, which throws if a
				// column is missing. Prices, image and memo are read through getDataRowString
				// instead.
				m_company_id = Lanlabex.Utility.KnUtil.parseInt32(_dr["company_id"].ToString());

				m_product_code = _dr["product_code"].ToString();
				m_product_name = _dr["product_name"].ToString();
				m_product_group_code = _dr["product_group_code"].ToString();
				m_product_customer_price = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnUtil.getDataRowString(_dr, "product_customer_price") );
				m_product_price = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnUtil.getDataRowString(_dr, "product_price"));
				m_product_img_url = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "product_img_url");
				m_product_memo = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "product_memo");
			}
			catch (Exception ex)
			{
				// As in the other setObj(DataRow) methods, a failure partway leaves a mix of new
				// and old field values and is only reported, not rethrown.
				AppMain.AppCore.detectException(ex.Message, false, false);
			}                          
		}

		public ObjProcedureResult saveSupplyPriceToDB()
		{
			// Stays (0, 0, "") if openDB returns false or an exception occurs before setResult, so
			// callers must read the result to know whether the save happened.
			ObjProcedureResult proc_rslt = new ObjProcedureResult(0, 0, "");
			try
			{
				using( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if( conn.openDB() == true )
					{
						// Every DB call sends the login key first; company id plus product code
						// identify the record being written.
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_company_id", m_company_id);
						conn.addParameter("@_product_code", m_product_code);
						conn.addParameter("@_product_customer_price",m_product_customer_price);
						conn.addParameter("@_product_price",m_product_price);
						conn.addParameter("@_product_img_url",m_product_img_url);
						conn.addParameter("@_product_memo",m_product_memo);
                    
						// saveSupplyPriceToDB and saveObtainPriceToDB send identical parameters
						// and differ only in the procedure name.
						DataTable dt = conn.execDatatableProcedure("ccp_CompanyProductSupplyPrice_ObjSave");
						proc_rslt.setResult(dt);
					}
				}

			}
			catch( Exception ex )
			{
				AppMain.AppCore.detectException(ex.Message, false, false);
			}
			return proc_rslt;
		}

		public ObjProcedureResult deleteSupplyPriceFromDB()
		{
			ObjProcedureResult proc_rslt = new ObjProcedureResult(0, 0, "");
			try
			{
				using( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if( conn.openDB() == true )
					{
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_company_id", m_company_id);
						// A delete sends only the identifying keys; prices, image and memo are not
						// sent.
						conn.addParameter("@_product_code", m_product_code);
                    
						DataTable dt = conn.execDatatableProcedure("ccp_CompanyProductSupplyPrice_ObjDel");
						proc_rslt.setResult(dt);
					}
				}

			}
			catch( Exception ex )
			{
				AppMain.AppCore.detectException(ex.Message, false, false);
			}
			return proc_rslt;
		}

		public ObjProcedureResult saveObtainPriceToDB()
		{
			ObjProcedureResult proc_rslt = new ObjProcedureResult(0, 0, "");
			try
			{
				using( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if( conn.openDB() == true )
					{
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_company_id", m_company_id);
						conn.addParameter("@_product_code", m_product_code);
						conn.addParameter("@_product_customer_price",m_product_customer_price);
						conn.addParameter("@_product_price",m_product_price);
						conn.addParameter("@_product_img_url",m_product_img_url);
						conn.addParameter("@_product_memo",m_product_memo);
                    
						DataTable dt = conn.execDatatableProcedure("ccp_CompanyProductObtainPrice_ObjSave");
						proc_rslt.setResult(dt);
					}
				}

			}
			catch( Exception ex )
			{
				AppMain.AppCore.detectException(ex.Message, false, false);
			}
			return proc_rslt;
		}


		public ObjProcedureResult deleteObtainPriceFromDB()
		{
			ObjProcedureResult proc_rslt = new ObjProcedureResult(0, 0, "");
			try
			{
				using( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if( conn.openDB() == true )
					{
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_company_id", m_company_id);
						conn.addParameter("@_product_code", m_product_code);
                    
						DataTable dt = conn.execDatatableProcedure("ccp_CompanyProductObtainPrice_ObjDel");
						proc_rslt.setResult(dt);
					}
				}

			}
			catch( Exception ex )
			{
				AppMain.AppCore.detectException(ex.Message, false, false);
			}
			return proc_rslt;
		}

        static public string getProductImgFullUrl(string _product_img_url)
        {
            // Returns null for a null or empty name. Otherwise it joins the base with "/", so
            // "p1.png" becomes "<image base>/p1.png".
            if (_product_img_url == null || _product_img_url.Length <= 0) return null;

            return AppMain.AppCore.Instance.getProductImageUrl() + "/" + _product_img_url;
        }

        static public string getProductImgUploadUrl()
        {
            // Target of the image upload request; the body for it comes from
            // getImgSetHttpPostData.
            return AppMain.AppCore.Instance.getProductImageUrl() + "/product_img_set.aspx";
        }
        
        static public bool isAllowImageFormat( Image src_img)
        {
            // Compares the image's RawFormat with four known formats using Equals; BMP, JPEG, PNG
            // and TIFF pass, and any other format, GIF included, returns false.
            ImageFormat format = src_img.RawFormat;
            if (ImageFormat.Bmp.Equals(format))
                return true;
            if (ImageFormat.Jpeg.Equals(format))
                return true;
            if (ImageFormat.Png.Equals(format))
                return true;
            if (ImageFormat.Tiff.Equals(format))
                return true;
            return false;
        }

        /// <summary>
        /// The numeric value, not the name, goes into the upload body as a 4-byte int, so these
        /// values must not be renumbered.
        /// </summary>
        public enum IMAGE_TYPE 
        {
            SUPPLAY_PRODUCT = 0,
            OBTAIN_PRODUCT = 1,
        }
        static public byte[] getImgSetHttpPostData(int _company_id, IMAGE_TYPE _image_type, string _product_code, Byte[] _img)
        {
            if (_img == null)
                return null;

            int image_type = (int)_image_type;
            // Body layout: company id, image type, code length (each a 4-byte little-endian int),
            // the code bytes, then image length (4 bytes) and the image bytes. For code "A1" and a
            // 100-byte image the body is 4+4+4+2+4+100 = 118 bytes.
            using (var memory_stream = new MemoryStream())
            {
                // The writer's encoding never matters, because no string is written through it.
                // The product code is encoded to UTF-8 by hand and length-prefixed explicitly.
                using (var _write = new BinaryWriter(memory_stream, System.Text.Encoding.Default))
                {
                    byte[] product_code_arr = System.Text.Encoding.UTF8.GetBytes(_product_code);
                    int product_code_len = product_code_arr.Length;
                    _write.Write(_company_id);
                    _write.Write(image_type);
                    _write.Write(product_code_len);
                    _write.Write(product_code_arr);
                    _write.Write(_img.Length);
                    _write.Write(_img);
                }
                // MemoryStream.ToArray still works after the writer has disposed the stream, so
                // the bytes can be read here.
                return memory_stream.ToArray();
            }
        }
	}




}
