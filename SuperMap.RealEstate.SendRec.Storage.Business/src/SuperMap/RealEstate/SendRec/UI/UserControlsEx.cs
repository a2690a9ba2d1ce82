/*
 * Generic base for web user controls that, during OnInit, works out two values for derived
 * controls. GoodsProvinceCode is a province suffix, and WholeServerpartID is the key of the
 * province's summary service area, found as a SERVERPART searched with STATISTIC_TYPE "4000". If
 * PassportInfo has no province code, it first copies the user's province details from T_USER into
 * PassportInfo. The province then comes from an encrypted PROVINCE_CODE request value, or else
 * from a single encrypted SERVERPART_ID, or else from the user's own province. Both values are
 * settled before base.OnInit runs.
 */
using SuperMap.RealEstate.HighWay.Storage.Business;
using SuperMap.RealEstate.Web.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace SuperMap.RealEstate.SendRec.UI
{
    /// <summary>
    /// 自定义用户控件父类
    /// </summary>
    public class UserControlsEx<T> : UserControl<T> where T : SuperMap.RealEstate.ServiceModel.IBusinessModel, new()
    {
        /// <summary>
        /// 用来处理tablecode类型的业务表中数据时判断行政区划，用省份代码
        /// </summary>
        public string GoodsProvinceCode { set; get; }


        /// <summary>
        /// 缓存当前红黑榜登录人员的省编码
        /// </summary>
        public string UserProvinceUnit { set; get; }

        /// <summary>
        /// 红黑榜汇总数据的服务分区ID
        /// </summary>
        public string WholeServerpartID { set; get; }

        /// <summary>
        ///  统一行政区划ID
        /// </summary>
        protected string _PROVINCE_ID = CommonHelper.GetConfigValue("UmiformCommodity").Split('|')[2];

        /// <summary>
        /// 统一行政区划编码
        /// </summary>
        protected string _PROVINCE_CODE = CommonHelper.GetConfigValue("PROVINCE_CODE");

        /// <summary>
        /// 用来初始化UserControl时执行一些共用方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // Starts each init from an empty code; the last step turns it into either "" or an
            // underscore-prefixed code.
            GoodsProvinceCode = "";
            //默认为商品的统一服务分区，由于上海统计上报格式的初始化【OnPreRender(EventArgs e)】方法执行时间落后于页面，
            ///在页面加载时是先执行数据的读取等一系列逻辑处理，因为在【LoadData()】方法中添加了查询条件，导致出发了查询事件导致错误；
            ///因此显示将WholeServerpartID赋值，再执行计算过程
            WholeServerpartID = SuperMap.RealEstate.HighWay.Storage.Business.CommonHelper.GetConfigValue("UmiformCommodity").Split('|')[0];
            // WholeServerpartID keeps the first '|' segment of the UmiformCommodity setting unless
            // one of the summary-area searches below finds a match.
            try
            {

                //initiate PassportInfo      
                if (string.IsNullOrWhiteSpace(Page.PassportInfo.ProvinceCode))
                {
                    //initiate User
                    SuperMap.RealEstate.FrameWork.Business.User user = new FrameWork.Business.User(Transaction);
                    // Looks up the logged-in user by PassportInfo.ID; if no row comes back,
                    // PassportInfo keeps its empty province code.
                    DataTable dtuser = user.ExecuteDataTable("SELECT USER_MOBILEPHONE,USER_PROVINCE,PROVINCE_UNIT FROM T_USER WHERE User_ID = " + Page.PassportInfo.ID.ToString());
                    if (dtuser.Rows.Count > 0)
                    {
                        Page.PassportInfo.ProvinceUnit = dtuser.Rows[0]["PROVINCE_UNIT"].ToString();
                        Page.PassportInfo.UserMobilephone = dtuser.Rows[0]["USER_MOBILEPHONE"].ToString();
                        Page.PassportInfo.ProvinceCode = dtuser.Rows[0]["USER_PROVINCE"].ToString();
                        // UserProvinceUnit is set only on this path, when the T_USER row was
                        // loaded here; otherwise it keeps its earlier value.
                        this.UserProvinceUnit = Page.PassportInfo.ProvinceUnit;
                    }
                }

                //默认为当前登录人员所在省份
                if (!string.IsNullOrWhiteSpace(Request["PROVINCE_CODE"]))
                {
                    //加密列表请求时带的PROVINCE_CODE
                    if (Request["PROVINCE_CODE"] == this.Page.PassportInfo.ProvinceCode.ToEncrypt())
                    {
                        //非统一行政区划
                        if (Request["PROVINCE_CODE"] != _PROVINCE_CODE.ToEncrypt())
                        {
                            // The request value matched the user's encrypted province, so the
                            // decrypted value becomes the goods code unless it equals the
                            // encrypted unified code.
                            GoodsProvinceCode = Request["PROVINCE_CODE"].ToDecrypt();
                        }
                        // The DIVISION_CODE dictionary lists provinces; finding the enum entry for
                        // the decrypted code yields the FieldEnum_ID that is searched as
                        // SERVERPART.PROVINCE_CODE.
                        CoreFrameWork.Dictionary.Business.FieldExplain fieldExplain = SuperMap.RealEstate.CoreFrameWork.DictionaryHelper.GetFieldExplain("DIVISION_CODE", Transaction);

                        //获取所有省份
                        SuperMap.RealEstate.CoreFrameWork.Dictionary.Business.FieldEnum objProvinceFiled = new CoreFrameWork.Dictionary.Business.FieldEnum(this.Transaction);
                        objProvinceFiled.AddSearchParameter("FieldExplain_ID", fieldExplain.FieldExplain_ID);
                        objProvinceFiled.AddSearchParameter("FIELDENUM_VALUE", Request["PROVINCE_CODE"].ToDecrypt());
                        if (objProvinceFiled.Search())
                        {
                            //获取汇总分区【WholeServerpartID】
                            SuperMap.RealEstate.HighWay.Storage.Business.SERVERPART ObjServerpart = new HighWay.Storage.Business.SERVERPART(Transaction);

                            // Searches on STATISTIC_TYPE "4000" plus the province; if nothing
                            // matches, WholeServerpartID keeps its configured default.
                            ObjServerpart.AddSearchParameter("STATISTIC_TYPE", "4000");
                            ObjServerpart.AddSearchParameter("PROVINCE_CODE", objProvinceFiled.FieldEnum_ID);
                            if (ObjServerpart.Search())
                                WholeServerpartID = ObjServerpart.KeyID;//汇总分区ID

                        }
                    }
                    else
                    {
                        //非统一行政区划
                        if (Request["PROVINCE_CODE"] != _PROVINCE_ID.ToEncrypt())
                        {
                          // Here the request value is read as an encrypted integer ID and compared
                          // with the encrypted _PROVINCE_ID, the third '|' segment of
                          // UmiformCommodity; CommonHelper.GetProvinceCode turns that ID into a
                          // code.
                          GoodsProvinceCode = CommonHelper.GetProvinceCode(Request["PROVINCE_CODE"].ToDecryptInt32(), Transaction);
                        }

                        //对于省级角色登录，若前台传入的PROVINCE_CODE为加密的登录人员所在省份，需要先加载该省所有的包括汇总分区在内的其他分区才可正确查询数据（处理前台传入编码的所有情况）
                        HighWay.Storage.Business.SERVERPART ObjServerpart = new HighWay.Storage.Business.SERVERPART(Transaction);
                        ObjServerpart.AddSearchParameter("STATISTIC_TYPE", "4000");
                        // Unlike the matched-province branch, the decrypted request value is used
                        // directly as the PROVINCE_CODE search value, with no dictionary lookup.
                        ObjServerpart.AddSearchParameter("PROVINCE_CODE", Request["PROVINCE_CODE"].ToDecrypt());
                        if (ObjServerpart.Search())
                            WholeServerpartID = ObjServerpart.KeyID;//汇总分区ID

                    }
                }
                else
                {
                    //处理成为站点管理员时,点击分区编码时没有传PROVINCE_CODE，导致中心服务分区根据默认UmiformCommodity获取编码错误
                    //判断SERVERPART_ID不为空且不是多个分区
                    if (!string.IsNullOrWhiteSpace(Request["SERVERPART_ID"]) && !Request["SERVERPART_ID"].ToDecrypt().Contains(","))
                    {
                        //SERVERPART
                        SERVERPART objSERVERPART = new SERVERPART(Transaction);

                        // Assigning the encrypted key and calling Select loads that single service
                        // area; the Contains(",") test above rules out lists of several IDs.
                        objSERVERPART.SERVERPART_ID_Encrypt = Request["SERVERPART_ID"];
                        if (objSERVERPART.Select())
                        {
                            //获取汇总分区【WholeServerpartID】
                            HighWay.Storage.Business.SERVERPART ObjServerpart = new HighWay.Storage.Business.SERVERPART(Transaction);

                            ObjServerpart.AddSearchParameter("STATISTIC_TYPE", "4000");
                            // The summary area is searched in the same province as the selected
                            // service area.
                            ObjServerpart.AddSearchParameter("PROVINCE_CODE", objSERVERPART.PROVINCE_CODE);
                            if (ObjServerpart.Search())
                                WholeServerpartID = ObjServerpart.KeyID;//汇总分区ID

                            //加载商品时限
                            if (objSERVERPART.PROVINCE_CODE.ToString() != this._PROVINCE_ID.ToEncrypt())
                            {
                                // The goods code is derived from the service area's PROVINCE_CODE
                                // only when it differs from the encrypted _PROVINCE_ID.
                                GoodsProvinceCode = CommonHelper.GetProvinceCode(objSERVERPART.PROVINCE_CODE, Transaction);
                            }

                        }
                    }
                    //默认展示当前登录人员省份所有数据
                    else
                    {
                        // With no province or service area in the request, the logged-in user's
                        // own province code is used.
                        GoodsProvinceCode = Page.PassportInfo.ProvinceCode;

                        // A null PropertyObject or FieldEnum_ID means the code has no
                        // DIVISION_CODE entry, so WholeServerpartID keeps its default.
                        var objFieldEnumUser = CoreFrameWork.DictionaryHelper.GetFieldEnum("DIVISION_CODE", this.GoodsProvinceCode, this.Transaction);

                        //中心用户类型
                        if (objFieldEnumUser.PropertyObject != null)
                        {
                            //登录人行政区划
                            if (objFieldEnumUser.FieldEnum_ID != null)
                            {
                                //获取汇总分区【WholeServerpartID】
                                HighWay.Storage.Business.SERVERPART ObjServerpart = new HighWay.Storage.Business.SERVERPART(Transaction);

                                ObjServerpart.AddSearchParameter("STATISTIC_TYPE", "4000");
                                ObjServerpart.AddSearchParameter("PROVINCE_CODE", objFieldEnumUser.FieldEnum_ID);
                                if (ObjServerpart.Search())
                                    WholeServerpartID = ObjServerpart.KeyID;//汇总分区ID
                            }
                        }
                    }
                }
                // Any non-empty code other than the unified _PROVINCE_CODE gets an underscore
                // prefix, for example "32" becomes "_32"; an empty or unified code becomes "".
                if (!string.IsNullOrWhiteSpace(GoodsProvinceCode) && GoodsProvinceCode != _PROVINCE_CODE)
                {
                    GoodsProvinceCode = "_" + GoodsProvinceCode;
                }
                else
                {
                    GoodsProvinceCode = "";
                }
            }
            catch
            {
                throw;
            }
            // base.OnInit is called last, after both values are settled; an exception from any
            // lookup is rethrown and skips it.
            base.OnInit(e);
        }

    

    }
}
