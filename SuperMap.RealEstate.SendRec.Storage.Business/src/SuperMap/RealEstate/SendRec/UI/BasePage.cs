/*
 * Works out, while a page initialises, which province a request is scoped to and which
 * whole-province SERVERPART record backs it, and exposes the results as properties for derived
 * pages. OnInit first fills in missing province details on PassportInfo from T_USER. It then takes
 * the province from one source: an encrypted PROVINCE_CODE request value, else a single encrypted
 * SERVERPART_ID, else the user's own province code. A branch that finds a SERVERPART with
 * STATISTIC_TYPE "4000" for that province replaces the configured default WholeServerpartID.
 * GetOwnerUnit runs last and reads GoodsProvinceCode after it has been prefixed or cleared.
 */
using SuperMap.RealEstate.Web.UI;
using System;
using System.Configuration;
using System.Data;
using GARNETO.Common;
using SuperMap.RealEstate.HighWay.Storage.Business;
using CommonHelper = SuperMap.RealEstate.HighWay.Storage.Business.CommonHelper;
using DictionaryHelper = SuperMap.RealEstate.CoreFrameWork.DictionaryHelper;
using FieldEnum = SuperMap.RealEstate.CoreFrameWork.Dictionary.Business.FieldEnum;
using FieldExplain = SuperMap.RealEstate.CoreFrameWork.Dictionary.Business.FieldExplain;
namespace SuperMap.RealEstate.SendRec.UI
{
    public class BasePage : PageValid
    {
        /// <summary>
        /// After OnInit this is either empty or an underscore followed by the resolved province
        /// code, as set by the normalisation near the end of OnInit.
        /// </summary>
        public string GoodsProvinceCode { get; set; }
        /// <summary>
        /// The dictionary FieldEnum_ID of the user's own DIVISION_CODE entry; it stays null when
        /// the user has no province code.
        /// </summary>
        public string GoodsProvinceID { get; set; }
        public string UserProvinceUnit { get; set; }
        public string WholeServerpartID { get; set; }
        /// <summary>
        /// Field initialisers run when the page is constructed, so a UmiformCommodity setting with
        /// fewer than three '|' segments throws before OnInit runs.
        /// </summary>
        protected string _PROVINCE_ID =CommonHelper.GetConfigValue("UmiformCommodity").Split('|')[2];
        protected string _PROVINCE_CODE = CommonHelper.GetConfigValue("PROVINCE_CODE");
        protected override void OnInit(EventArgs e)
        {
            GoodsProvinceCode = "";

            // This is the default, and it is kept unless one of the branches below finds a
            // matching SERVERPART.
            WholeServerpartID = CommonHelper.GetConfigValue("UmiformCommodity").Split('|')[0];
 
            try
            {
                // The database is queried only when the passport lacks a province code. The values
                // are written back to the passport so the checks below can use them.
                if (string.IsNullOrWhiteSpace(this.PassportInfo.ProvinceCode))
                {
                    FrameWork.Business.User userBusiness = new FrameWork.Business.User(this.Transaction);
                    DataTable dt = userBusiness.ExecuteDataTable(
                        string.Concat("SELECT USER_MOBILEPHONE,USER_PROVINCE,PROVINCE_UNIT FROM T_USER WHERE User_ID = ", this.PassportInfo.ID),
                        null);
                    // With no matching row the passport keeps an empty province code, and the
                    // dictionary lookup below is skipped.
                    if (dt.Rows.Count > 0)
                    {
                        this.PassportInfo.ProvinceUnit = dt.Rows[0]["PROVINCE_UNIT"].ToString();
                        this.PassportInfo.UserMobilephone = dt.Rows[0]["USER_MOBILEPHONE"].ToString();
                        this.PassportInfo.ProvinceCode = dt.Rows[0]["USER_PROVINCE"].ToString();
                    }
                }

                if (!string.IsNullOrWhiteSpace(this.PassportInfo.ProvinceCode))
                {
                    FieldEnum dicBusiness =
                        DictionaryHelper.GetFieldEnum("DIVISION_CODE", this.PassportInfo.ProvinceCode, Transaction);
                    GoodsProvinceID = dicBusiness.FieldEnum_ID.ToString();
                }

                #region

                if(!string.IsNullOrWhiteSpace(Request["PROVINCE_CODE"]))
                {

                    // A value equal to the encrypted form of the user's own code is treated as an
                    // encrypted division code. Any other value is treated as an encrypted
                    // dictionary ID and decrypted as an integer in the else branch.
                    if(Request["PROVINCE_CODE"]==this.PassportInfo.ProvinceCode.ToEncrypt())
                    {
                        // When the value is the configured home PROVINCE_CODE, GoodsProvinceCode
                        // is left empty.
                        if (Request["PROVINCE_CODE"] != _PROVINCE_CODE.ToEncrypt())
                        {
                            GoodsProvinceCode = Request["PROVINCE_CODE"].ToDecrypt();
                        }
                        //根据传入的省编码获取枚举值ID，根据枚举值找FieldEnumID
                        FieldExplain pro = DictionaryHelper.GetFieldExplain("DIVISION_CODE", Transaction);
                        // SERVERPART stores the province as a dictionary enum ID, so the division
                        // code must first be mapped to its FieldEnum_ID.
                        FieldEnum fieldEnum = new FieldEnum(Transaction);
                        fieldEnum.AddSearchParameter("FieldExplain_ID", pro.FieldExplain_ID);
                        fieldEnum.AddSearchParameter("FIELDENUM_VALUE", Request["PROVINCE_CODE"].ToDecrypt());
                        if (fieldEnum.Search())
                        {
                            SERVERPART serverpart= new SERVERPART(Transaction);
                            serverpart.AddSearchParameter("STATISTIC_TYPE", "4000");
                            serverpart.AddSearchParameter("PROVINCE_CODE", fieldEnum.FieldEnum_ID);
                            if (serverpart.Search())
                                WholeServerpartID = serverpart.KeyID;
                        }
                    }
                    else
                    {
                        // Here the request value is compared with the encrypted _PROVINCE_ID, the
                        // ID form of the home province, instead of the code form.
                        if (Request["PROVINCE_CODE"] != _PROVINCE_ID.ToEncrypt())
                        {
                            GoodsProvinceCode = CommonHelper.GetProvinceCode(Request["PROVINCE_CODE"].ToDecryptInt32(), Transaction);
                        }

                        SERVERPART whole = new SERVERPART(Transaction);
                        whole.AddSearchParameter("STATISTIC_TYPE", "4000");
                        // The decrypted value is already a dictionary ID, so it goes straight into
                        // the SERVERPART search without a dictionary lookup.
                        whole.AddSearchParameter("PROVINCE_CODE", Request["PROVINCE_CODE"].ToDecrypt());
                        if (whole.Search())
                        {
                            WholeServerpartID = whole.KeyID;
                        }
                    }
                }
                else if(!string.IsNullOrWhiteSpace(Request["SERVERPART_ID"]) && !Request["SERVERPART_ID"].ToDecrypt().Contains(","))
                {
                    // Only a single ID is handled. A decrypted list containing a comma falls
                    // through to the user's-own-province branch.
                    SERVERPART serverpart = new SERVERPART(Transaction);
                    serverpart.SERVERPART_ID_Encrypt = Request["SERVERPART_ID"];
                    // If the record cannot be selected, neither WholeServerpartID nor
                    // GoodsProvinceCode changes.
                    if(serverpart.Select())
                    {
                        SERVERPART whole = new SERVERPART(Transaction);
                        whole.AddSearchParameter("STATISTIC_TYPE", "4000");
                        whole.AddSearchParameter("PROVINCE_CODE", serverpart.PROVINCE_CODE);
                        if (whole.Search())
                        {
                            WholeServerpartID = whole.KeyID;
                        }

                        if (serverpart.PROVINCE_CODE.ToString() != _PROVINCE_ID.ToEncrypt())
                        {
                            // The selected record's province ID is turned back into a province
                            // code for GoodsProvinceCode.
                            GoodsProvinceCode = CommonHelper.GetProvinceCode(serverpart.PROVINCE_CODE, Transaction);
                        }
                    }
                }
                //加载用户本身
                else
                {
                    GoodsProvinceCode = this.PassportInfo.ProvinceCode;

                    FieldEnum fieldEnum = DictionaryHelper.GetFieldEnum("DIVISION_CODE",GoodsProvinceCode, Transaction);
                    // Both null checks let a missing dictionary entry leave the configured
                    // WholeServerpartID in place.
                    if (fieldEnum.PropertyObject != null)
                    {
                        if (fieldEnum.FieldEnum_ID != null)
                        {
                            SERVERPART whole = new SERVERPART(Transaction);
                            whole.AddSearchParameter("STATISTIC_TYPE", "4000");
                            whole.AddSearchParameter("PROVINCE_CODE", fieldEnum.FieldEnum_ID);
                            if (whole.Search())
                            {
                                WholeServerpartID = whole.KeyID;
                            }
                        }
                    }

                }
                
                #endregion

                // For example, if the configured PROVINCE_CODE is "A" and the resolved code is
                // "B", the result is "_B". A resolved "A" or an empty code gives "".
                if (!string.IsNullOrWhiteSpace(GoodsProvinceCode)&&GoodsProvinceCode != _PROVINCE_CODE)
                {
                    GoodsProvinceCode='_'+GoodsProvinceCode;
                }
                else
                {
                    GoodsProvinceCode = "";
                }
                // This must run after the normalisation above, because GetOwnerUnit matches config
                // entries against the prefixed GoodsProvinceCode.
                UserProvinceUnit = GetOwnerUnit(this.PassportInfo.ProvinceUnit);
            }
            catch
            {
                // The rethrow keeps the original stack, and base.OnInit runs only if resolution
                // succeeds.
                throw;
            }
            base.OnInit(e);
        }
        /// <summary>
        /// 返回权利人
        /// </summary>
        /// <param name="_UserProvinceUnit"></param>
        /// <returns></returns>
        public string GetOwnerUnit(string _UserProvinceUnit)
        {
            // A non-empty unit from the passport is returned unchanged, and configuration is read
            // only when it is missing.
            if (string.IsNullOrEmpty(_UserProvinceUnit))
            {
                string bReportTiTle = "";
                #region 获取配置 bReportTiTle

                try
                {


                    bReportTiTle = ConfigurationManager.AppSettings["bReportTiTle"].TryParseToString();
                    // The setting is read as comma-separated entries whose first '|' segment is
                    // the unit. Each entry containing GoodsProvinceCode overwrites the result, so
                    // the last match wins. When GoodsProvinceCode is empty every entry matches, so
                    // the last entry is used.
                    if (bReportTiTle.Contains("|") || bReportTiTle.Contains(","))
                    {
                        foreach (var item in bReportTiTle.Split(','))
                        {
                            if (item.Contains(GoodsProvinceCode))
                                _UserProvinceUnit = item.Split('|')[0];

                        }
                    }
                    else
                    {
                        // A setting with one entry and no separators yields the whole string.
                        _UserProvinceUnit = bReportTiTle.Split('|')[0];
                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged with a timestamped name and not rethrown, so the unit
                    // keeps whatever value it had.
                    GARNETO.Common.LogUtil.WriteLog(ex, "获取配置bReportTiTle异常", DateTime.Now.ToString("yyyyMMddHHmmss_") + "Ex");
                }

                #endregion
                #region 获取配置 bCompanyName
                try
                {
                    // bCompanyName is used only when bReportTiTle produced an empty string.
                    if (string.IsNullOrEmpty(bReportTiTle))
                    {
                        _UserProvinceUnit = ConfigurationManager.AppSettings["bCompanyName"].TryParseToString();
                    }
                }
                catch (Exception ex)
                {
                    GARNETO.Common.LogUtil.WriteLog(ex, "获取配置bCompanyName异常", DateTime.Now.ToString("yyyyMMddHHmmss_") + "Ex");
                }
                #endregion
            }
            return _UserProvinceUnit;
        }
    }
}
