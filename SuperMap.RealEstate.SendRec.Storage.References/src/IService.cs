namespace SuperMap.RealEstate.SendRec.Storage.References {
    using System;
    using System.Data;
    using SuperMap.RealEstate;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using SuperMap.RealEstate.ServiceModel;
    using System.ServiceModel;
    using SuperMap.RealEstate.Data;
    using SuperMap.RealEstate.SendRec.Storage.Model;
    using SuperMap.RealEstate.ServiceModel.Logging;

    /// <summary>
    /// 服务接口
    /// </summary>
    [ServiceContract(ConfigurationName="SendRec.Storage.References.IService", SessionMode=SessionMode.Required)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IService {

        #region Service Logging

        /// <summary>
        /// 更新日志的Transaction消息
        /// </summary>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IServiceBase/UpdateLogTransaction", ReplyAction="http://tempuri.org/IServiceBase/UpdateLogTransactionResponse")]
        void UpdateLogTransaction(ServiceLoggingInfo loggingInfo);
        
        [OperationContract(Action="http://tempuri.org/IServiceBase/GetLogDataInfo", ReplyAction="http://tempuri.org/IServiceBase/GetLogDataInfoResponse")]
        System.Data.DataSet GetLogDataInfo(string LogTransaction_KeyValue, short LogTransaction_Model, short LogTransaction_State);
        
        [OperationContract(Action="http://tempuri.org/IServiceBase/GetCurrLogTransactionID", ReplyAction="http://tempuri.org/IServiceBase/GetCurrLogTransactionIDResponse")]
        long GetCurrLogTransactionID();
        
        [OperationContract(Action="http://tempuri.org/IServiceBase/RollBack_LogTransaction", ReplyAction="http://tempuri.org/IServiceBase/RollBack_LogTransactionResponse")]
        void RollBack_LogTransaction(long LogTransaction_ID);
        
        [OperationContract(Action="http://tempuri.org/IServiceBase/RollBack_LogAction", ReplyAction="http://tempuri.org/IServiceBase/RollBack_LogActionResponse")]
        void RollBack_LogAction(long LogAction_ID);
        
        [OperationContract(Action="http://tempuri.org/IServiceBase/RollBack_LogRowDetail", ReplyAction="http://tempuri.org/IServiceBase/RollBack_LogRowDetailResponse")]
        void RollBack_LogRowDetail(long LogRowDetail_ID);
        
        [OperationContract(Action="http://tempuri.org/IServiceBase/InitServiceLoggingInfo", ReplyAction="http://tempuri.org/IServiceBase/InitServiceLoggingInfoResponse")]
        void InitServiceLoggingInfo();
        #endregion
        
        [OperationContract(Action="http://tempuri.org/IServiceBase/BeginTransaction", ReplyAction="http://tempuri.org/IServiceBase/BeginTransactionResponse")]
        void BeginTransaction();
        
        [OperationContract(Action="http://tempuri.org/IServiceBase/CommitTransaction", ReplyAction="http://tempuri.org/IServiceBase/CommitTransactionResponse")]
        void CommitTransaction();
        
        [OperationContract(Action="http://tempuri.org/IServiceBase/RollbackTransaction", ReplyAction="http://tempuri.org/IServiceBase/RollbackTransactionResponse")]
        void RollbackTransaction();
        
        [OperationContract(Action="http://tempuri.org/IServiceBase/ExecuteNonQuery", ReplyAction="http://tempuri.org/IServiceBase/ExecuteNonQueryResponse")]
        int ExecuteNonQuery(string sqlString, System.Collections.Generic.Dictionary<string, object> parameters);
        
        [OperationContract(Action="http://tempuri.org/IServiceBase/ExecuteNonQuery1", ReplyAction="http://tempuri.org/IServiceBase/ExecuteNonQuery1Response")]
        int ExecuteNonQuery1(string sqlString, System.Collections.Generic.Dictionary<string, object> parameters, System.Data.CommandType commandtype);
        
        [OperationContract(Action="http://tempuri.org/IServiceBase/ExecuteProcedure", ReplyAction="http://tempuri.org/IServiceBase/ExecuteProcedureResponse")]
        System.Collections.Generic.Dictionary<string, object> ExecuteProcedure(string sqlString, System.Collections.Generic.Dictionary<string, SuperMap.RealEstate.Data.DataParameterKey> parameters);
        
        [OperationContract(Action="http://tempuri.org/IServiceBase/ExecuteDataSet", ReplyAction="http://tempuri.org/IServiceBase/ExecuteDataSetResponse")]
        System.Data.DataSet ExecuteDataSet(string sqlString, System.Collections.Generic.Dictionary<string, object> parameters, int startRecord, int maxRecords);
        
        [OperationContract(IsTerminating=true, Action="http://tempuri.org/IServiceBase/ReleaseSession", ReplyAction="http://tempuri.org/IServiceBase/ReleaseSessionResponse")]
        void ReleaseSession();
        
        /// <summary>
        /// 更新 RESTAURANTREVENUE
        /// </summary>
        /// <param name="rESTAURANTREVENUE"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RESTAURANTREVENUE_Update", ReplyAction="http://tempuri.org/IService/RESTAURANTREVENUE_UpdateResponse")]
        bool RESTAURANTREVENUE_Update(RESTAURANTREVENUE rESTAURANTREVENUE, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 RESTAURANTREVENUE
        /// </summary>
        /// <param name="rESTAURANTREVENUE_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/RESTAURANTREVENUE_Delete", ReplyAction="http://tempuri.org/IService/RESTAURANTREVENUE_DeleteResponse")]
        void RESTAURANTREVENUE_Delete(int rESTAURANTREVENUE_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 RESTAURANTREVENUE
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RESTAURANTREVENUE_Search", ReplyAction="http://tempuri.org/IService/RESTAURANTREVENUE_SearchResponse")]
        RESTAURANTREVENUE RESTAURANTREVENUE_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 RTCUSTOMTYPE
        /// </summary>
        /// <param name="rTCUSTOMTYPE"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTCUSTOMTYPE_Insert", ReplyAction="http://tempuri.org/IService/RTCUSTOMTYPE_InsertResponse")]
        RTCUSTOMTYPE RTCUSTOMTYPE_Insert(RTCUSTOMTYPE rTCUSTOMTYPE, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 RTCUSTOMTYPE
        /// </summary>
        /// <param name="rTCUSTOMTYPE"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTCUSTOMTYPE_Update", ReplyAction="http://tempuri.org/IService/RTCUSTOMTYPE_UpdateResponse")]
        bool RTCUSTOMTYPE_Update(RTCUSTOMTYPE rTCUSTOMTYPE, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 RTCUSTOMTYPE
        /// </summary>
        /// <param name="rTCUSTOMTYPE_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/RTCUSTOMTYPE_Delete", ReplyAction="http://tempuri.org/IService/RTCUSTOMTYPE_DeleteResponse")]
        void RTCUSTOMTYPE_Delete(int rTCUSTOMTYPE_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 RTCUSTOMTYPE
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTCUSTOMTYPE_Search", ReplyAction="http://tempuri.org/IService/RTCUSTOMTYPE_SearchResponse")]
        RTCUSTOMTYPE RTCUSTOMTYPE_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 RTPROINST
        /// </summary>
        /// <param name="rTPROINST"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTPROINST_Insert", ReplyAction="http://tempuri.org/IService/RTPROINST_InsertResponse")]
        RTPROINST RTPROINST_Insert(RTPROINST rTPROINST, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 RTPROINST
        /// </summary>
        /// <param name="rTPROINST"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTPROINST_Update", ReplyAction="http://tempuri.org/IService/RTPROINST_UpdateResponse")]
        bool RTPROINST_Update(RTPROINST rTPROINST, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 RTPROINST
        /// </summary>
        /// <param name="rTPROINST_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/RTPROINST_Delete", ReplyAction="http://tempuri.org/IService/RTPROINST_DeleteResponse")]
        void RTPROINST_Delete(int rTPROINST_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 RTPROINST
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTPROINST_Search", ReplyAction="http://tempuri.org/IService/RTPROINST_SearchResponse")]
        RTPROINST RTPROINST_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 RTRAWMATERIAL
        /// </summary>
        /// <param name="rTRAWMATERIAL"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTRAWMATERIAL_Insert", ReplyAction="http://tempuri.org/IService/RTRAWMATERIAL_InsertResponse")]
        RTRAWMATERIAL RTRAWMATERIAL_Insert(RTRAWMATERIAL rTRAWMATERIAL, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 RTRAWMATERIAL
        /// </summary>
        /// <param name="rTRAWMATERIAL"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTRAWMATERIAL_Update", ReplyAction="http://tempuri.org/IService/RTRAWMATERIAL_UpdateResponse")]
        bool RTRAWMATERIAL_Update(RTRAWMATERIAL rTRAWMATERIAL, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 RTRAWMATERIAL
        /// </summary>
        /// <param name="rTRAWMATERIAL_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/RTRAWMATERIAL_Delete", ReplyAction="http://tempuri.org/IService/RTRAWMATERIAL_DeleteResponse")]
        void RTRAWMATERIAL_Delete(int rTRAWMATERIAL_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 RTRAWMATERIAL
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTRAWMATERIAL_Search", ReplyAction="http://tempuri.org/IService/RTRAWMATERIAL_SearchResponse")]
        RTRAWMATERIAL RTRAWMATERIAL_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 RTSTOCK
        /// </summary>
        /// <param name="rTSTOCK"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTSTOCK_Insert", ReplyAction="http://tempuri.org/IService/RTSTOCK_InsertResponse")]
        RTSTOCK RTSTOCK_Insert(RTSTOCK rTSTOCK, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 RTSTOCK
        /// </summary>
        /// <param name="rTSTOCK"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTSTOCK_Update", ReplyAction="http://tempuri.org/IService/RTSTOCK_UpdateResponse")]
        bool RTSTOCK_Update(RTSTOCK rTSTOCK, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 RTSTOCK
        /// </summary>
        /// <param name="rTSTOCK_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/RTSTOCK_Delete", ReplyAction="http://tempuri.org/IService/RTSTOCK_DeleteResponse")]
        void RTSTOCK_Delete(int rTSTOCK_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 RTSTOCK
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTSTOCK_Search", ReplyAction="http://tempuri.org/IService/RTSTOCK_SearchResponse")]
        RTSTOCK RTSTOCK_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 RTSUPPCOMM
        /// </summary>
        /// <param name="rTSUPPCOMM"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTSUPPCOMM_Insert", ReplyAction="http://tempuri.org/IService/RTSUPPCOMM_InsertResponse")]
        RTSUPPCOMM RTSUPPCOMM_Insert(RTSUPPCOMM rTSUPPCOMM, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 RTSUPPCOMM
        /// </summary>
        /// <param name="rTSUPPCOMM"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTSUPPCOMM_Update", ReplyAction="http://tempuri.org/IService/RTSUPPCOMM_UpdateResponse")]
        bool RTSUPPCOMM_Update(RTSUPPCOMM rTSUPPCOMM, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 RTSUPPCOMM
        /// </summary>
        /// <param name="rTSUPPCOMM_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/RTSUPPCOMM_Delete", ReplyAction="http://tempuri.org/IService/RTSUPPCOMM_DeleteResponse")]
        void RTSUPPCOMM_Delete(int rTSUPPCOMM_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 RTSUPPCOMM
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTSUPPCOMM_Search", ReplyAction="http://tempuri.org/IService/RTSUPPCOMM_SearchResponse")]
        RTSUPPCOMM RTSUPPCOMM_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 RTSUPPLIERRAW
        /// </summary>
        /// <param name="RTSUPPLIERRAW"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTSUPPLIERRAW_Insert", ReplyAction="http://tempuri.org/IService/RTSUPPLIERRAW_InsertResponse")]
        RTSUPPLIERRAW RTSUPPLIERRAW_Insert(RTSUPPLIERRAW RTSUPPLIERRAW, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 RTSUPPLIERRAW
        /// </summary>
        /// <param name="RTSUPPLIERRAW"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTSUPPLIERRAW_Update", ReplyAction="http://tempuri.org/IService/RTSUPPLIERRAW_UpdateResponse")]
        bool RTSUPPLIERRAW_Update(RTSUPPLIERRAW RTSUPPLIERRAW, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 RTSUPPLIERRAW
        /// </summary>
        /// <param name="RTSUPPLIERRAW_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/RTSUPPLIERRAW_Delete", ReplyAction="http://tempuri.org/IService/RTSUPPLIERRAW_DeleteResponse")]
        void RTSUPPLIERRAW_Delete(int RTSUPPLIERRAW_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 RTSUPPLIERRAW
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RTSUPPLIERRAW_Search", ReplyAction="http://tempuri.org/IService/RTSUPPLIERRAW_SearchResponse")]
        RTSUPPLIERRAW RTSUPPLIERRAW_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 SENDRECCOST
        /// </summary>
        /// <param name="sENDRECCOST"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SENDRECCOST_Insert", ReplyAction="http://tempuri.org/IService/SENDRECCOST_InsertResponse")]
        SENDRECCOST SENDRECCOST_Insert(SENDRECCOST sENDRECCOST, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 SENDRECCOST
        /// </summary>
        /// <param name="sENDRECCOST"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SENDRECCOST_Update", ReplyAction="http://tempuri.org/IService/SENDRECCOST_UpdateResponse")]
        bool SENDRECCOST_Update(SENDRECCOST sENDRECCOST, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 SENDRECCOST
        /// </summary>
        /// <param name="sENDRECCOST_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/SENDRECCOST_Delete", ReplyAction="http://tempuri.org/IService/SENDRECCOST_DeleteResponse")]
        void SENDRECCOST_Delete(int sENDRECCOST_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 SENDRECCOST
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SENDRECCOST_Search", ReplyAction="http://tempuri.org/IService/SENDRECCOST_SearchResponse")]
        SENDRECCOST SENDRECCOST_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 SENDRECPROINST
        /// </summary>
        /// <param name="sENDRECPROINST"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SENDRECPROINST_Insert", ReplyAction="http://tempuri.org/IService/SENDRECPROINST_InsertResponse")]
        SENDRECPROINST SENDRECPROINST_Insert(SENDRECPROINST sENDRECPROINST, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 SENDRECPROINST
        /// </summary>
        /// <param name="sENDRECPROINST"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SENDRECPROINST_Update", ReplyAction="http://tempuri.org/IService/SENDRECPROINST_UpdateResponse")]
        bool SENDRECPROINST_Update(SENDRECPROINST sENDRECPROINST, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 SENDRECPROINST
        /// </summary>
        /// <param name="sENDRECPROINST_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/SENDRECPROINST_Delete", ReplyAction="http://tempuri.org/IService/SENDRECPROINST_DeleteResponse")]
        void SENDRECPROINST_Delete(int sENDRECPROINST_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 SENDRECPROINST
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SENDRECPROINST_Search", ReplyAction="http://tempuri.org/IService/SENDRECPROINST_SearchResponse")]
        SENDRECPROINST SENDRECPROINST_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 SHOPEXPENSE
        /// </summary>
        /// <param name="sHOPEXPENSE"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SHOPEXPENSE_Insert", ReplyAction="http://tempuri.org/IService/SHOPEXPENSE_InsertResponse")]
        SHOPEXPENSE SHOPEXPENSE_Insert(SHOPEXPENSE sHOPEXPENSE, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 SHOPEXPENSE
        /// </summary>
        /// <param name="sHOPEXPENSE"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SHOPEXPENSE_Update", ReplyAction="http://tempuri.org/IService/SHOPEXPENSE_UpdateResponse")]
        bool SHOPEXPENSE_Update(SHOPEXPENSE sHOPEXPENSE, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 SHOPEXPENSE
        /// </summary>
        /// <param name="sHOPEXPENSE_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/SHOPEXPENSE_Delete", ReplyAction="http://tempuri.org/IService/SHOPEXPENSE_DeleteResponse")]
        void SHOPEXPENSE_Delete(int sHOPEXPENSE_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 SHOPEXPENSE
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SHOPEXPENSE_Search", ReplyAction="http://tempuri.org/IService/SHOPEXPENSE_SearchResponse")]
        SHOPEXPENSE SHOPEXPENSE_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 STOCKLOG
        /// </summary>
        /// <param name="sTOCKLOG"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/STOCKLOG_Insert", ReplyAction="http://tempuri.org/IService/STOCKLOG_InsertResponse")]
        STOCKLOG STOCKLOG_Insert(STOCKLOG sTOCKLOG, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 STOCKLOG
        /// </summary>
        /// <param name="sTOCKLOG"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/STOCKLOG_Update", ReplyAction="http://tempuri.org/IService/STOCKLOG_UpdateResponse")]
        bool STOCKLOG_Update(STOCKLOG sTOCKLOG, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 STOCKLOG
        /// </summary>
        /// <param name="sTOCKLOG_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/STOCKLOG_Delete", ReplyAction="http://tempuri.org/IService/STOCKLOG_DeleteResponse")]
        void STOCKLOG_Delete(int sTOCKLOG_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 STOCKLOG
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/STOCKLOG_Search", ReplyAction="http://tempuri.org/IService/STOCKLOG_SearchResponse")]
        STOCKLOG STOCKLOG_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 SUPPLIER
        /// </summary>
        /// <param name="sUPPLIER"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SUPPLIER_Insert", ReplyAction="http://tempuri.org/IService/SUPPLIER_InsertResponse")]
        SUPPLIER SUPPLIER_Insert(SUPPLIER sUPPLIER, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 SUPPLIER
        /// </summary>
        /// <param name="sUPPLIER"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SUPPLIER_Update", ReplyAction="http://tempuri.org/IService/SUPPLIER_UpdateResponse")]
        bool SUPPLIER_Update(SUPPLIER sUPPLIER, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 SUPPLIER
        /// </summary>
        /// <param name="sUPPLIER_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/SUPPLIER_Delete", ReplyAction="http://tempuri.org/IService/SUPPLIER_DeleteResponse")]
        void SUPPLIER_Delete(int sUPPLIER_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 SUPPLIER
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SUPPLIER_Search", ReplyAction="http://tempuri.org/IService/SUPPLIER_SearchResponse")]
        SUPPLIER SUPPLIER_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 SUPPLIERMONTH
        /// </summary>
        /// <param name="sUPPLIERMONTH"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SUPPLIERMONTH_Insert", ReplyAction="http://tempuri.org/IService/SUPPLIERMONTH_InsertResponse")]
        SUPPLIERMONTH SUPPLIERMONTH_Insert(SUPPLIERMONTH sUPPLIERMONTH, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 SUPPLIERMONTH
        /// </summary>
        /// <param name="sUPPLIERMONTH"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SUPPLIERMONTH_Update", ReplyAction="http://tempuri.org/IService/SUPPLIERMONTH_UpdateResponse")]
        bool SUPPLIERMONTH_Update(SUPPLIERMONTH sUPPLIERMONTH, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 SUPPLIERMONTH
        /// </summary>
        /// <param name="sUPPLIERMONTH_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/SUPPLIERMONTH_Delete", ReplyAction="http://tempuri.org/IService/SUPPLIERMONTH_DeleteResponse")]
        void SUPPLIERMONTH_Delete(int sUPPLIERMONTH_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 SUPPLIERMONTH
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SUPPLIERMONTH_Search", ReplyAction="http://tempuri.org/IService/SUPPLIERMONTH_SearchResponse")]
        SUPPLIERMONTH SUPPLIERMONTH_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 TEMPCHECKCOMMODITYDETAIL
        /// </summary>
        /// <param name="tEMPCHECKCOMMODITYDETAIL"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/TEMPCHECKCOMMODITYDETAIL_Insert", ReplyAction="http://tempuri.org/IService/TEMPCHECKCOMMODITYDETAIL_InsertResponse")]
        TEMPCHECKCOMMODITYDETAIL TEMPCHECKCOMMODITYDETAIL_Insert(TEMPCHECKCOMMODITYDETAIL tEMPCHECKCOMMODITYDETAIL, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 TEMPCHECKCOMMODITYDETAIL
        /// </summary>
        /// <param name="tEMPCHECKCOMMODITYDETAIL"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/TEMPCHECKCOMMODITYDETAIL_Update", ReplyAction="http://tempuri.org/IService/TEMPCHECKCOMMODITYDETAIL_UpdateResponse")]
        bool TEMPCHECKCOMMODITYDETAIL_Update(TEMPCHECKCOMMODITYDETAIL tEMPCHECKCOMMODITYDETAIL, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 TEMPCHECKCOMMODITYDETAIL
        /// </summary>
        /// <param name="cHECKCOMMODITYDETAIL_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/TEMPCHECKCOMMODITYDETAIL_Delete", ReplyAction="http://tempuri.org/IService/TEMPCHECKCOMMODITYDETAIL_DeleteResponse")]
        void TEMPCHECKCOMMODITYDETAIL_Delete(int cHECKCOMMODITYDETAIL_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 TEMPCHECKCOMMODITYDETAIL
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/TEMPCHECKCOMMODITYDETAIL_Search", ReplyAction="http://tempuri.org/IService/TEMPCHECKCOMMODITYDETAIL_SearchResponse")]
        TEMPCHECKCOMMODITYDETAIL TEMPCHECKCOMMODITYDETAIL_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 RECCOMMODITY
        /// </summary>
        /// <param name="rECCOMMODITY"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RECCOMMODITY_Insert", ReplyAction="http://tempuri.org/IService/RECCOMMODITY_InsertResponse")]
        RECCOMMODITY RECCOMMODITY_Insert(RECCOMMODITY rECCOMMODITY, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 RECCOMMODITY
        /// </summary>
        /// <param name="rECCOMMODITY"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RECCOMMODITY_Update", ReplyAction="http://tempuri.org/IService/RECCOMMODITY_UpdateResponse")]
        bool RECCOMMODITY_Update(RECCOMMODITY rECCOMMODITY, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 RECCOMMODITY
        /// </summary>
        /// <param name="rECCOMMODITY_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/RECCOMMODITY_Delete", ReplyAction="http://tempuri.org/IService/RECCOMMODITY_DeleteResponse")]
        void RECCOMMODITY_Delete(int rECCOMMODITY_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 RECCOMMODITY
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RECCOMMODITY_Search", ReplyAction="http://tempuri.org/IService/RECCOMMODITY_SearchResponse")]
        RECCOMMODITY RECCOMMODITY_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 执行非查询的sql
        /// </summary>
        /// <param name="Sql"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/Data_ExecuteNonQuery", ReplyAction="http://tempuri.org/IService/Data_ExecuteNonQueryResponse")]
        bool Data_ExecuteNonQuery(string Sql);
        
        /// <summary>
        /// 插入 SERVERPARTSTOCK
        /// </summary>
        /// <param name="sERVERPARTSTOCK"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SERVERPARTSTOCK_Insert", ReplyAction="http://tempuri.org/IService/SERVERPARTSTOCK_InsertResponse")]
        SERVERPARTSTOCK SERVERPARTSTOCK_Insert(SERVERPARTSTOCK sERVERPARTSTOCK, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 SERVERPARTSTOCK
        /// </summary>
        /// <param name="sERVERPARTSTOCK"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SERVERPARTSTOCK_Update", ReplyAction="http://tempuri.org/IService/SERVERPARTSTOCK_UpdateResponse")]
        bool SERVERPARTSTOCK_Update(SERVERPARTSTOCK sERVERPARTSTOCK, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 SERVERPARTSTOCK
        /// </summary>
        /// <param name="sERVERPARTSTOCK_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/SERVERPARTSTOCK_Delete", ReplyAction="http://tempuri.org/IService/SERVERPARTSTOCK_DeleteResponse")]
        void SERVERPARTSTOCK_Delete(int sERVERPARTSTOCK_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 SERVERPARTSTOCK
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/SERVERPARTSTOCK_Search", ReplyAction="http://tempuri.org/IService/SERVERPARTSTOCK_SearchResponse")]
        SERVERPARTSTOCK SERVERPARTSTOCK_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 APPLYAPPROVE
        /// </summary>
        /// <param name="aPPLYAPPROVE"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/APPLYAPPROVE_Insert", ReplyAction="http://tempuri.org/IService/APPLYAPPROVE_InsertResponse")]
        APPLYAPPROVE APPLYAPPROVE_Insert(APPLYAPPROVE aPPLYAPPROVE, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 APPLYAPPROVE
        /// </summary>
        /// <param name="aPPLYAPPROVE"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/APPLYAPPROVE_Update", ReplyAction="http://tempuri.org/IService/APPLYAPPROVE_UpdateResponse")]
        bool APPLYAPPROVE_Update(APPLYAPPROVE aPPLYAPPROVE, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 APPLYAPPROVE
        /// </summary>
        /// <param name="aPPLYAPPROVE_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/APPLYAPPROVE_Delete", ReplyAction="http://tempuri.org/IService/APPLYAPPROVE_DeleteResponse")]
        void APPLYAPPROVE_Delete(int aPPLYAPPROVE_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 APPLYAPPROVE
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/APPLYAPPROVE_Search", ReplyAction="http://tempuri.org/IService/APPLYAPPROVE_SearchResponse")]
        APPLYAPPROVE APPLYAPPROVE_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 APPLYCOMMODITY
        /// </summary>
        /// <param name="aPPLYCOMMODITY"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/APPLYCOMMODITY_Insert", ReplyAction="http://tempuri.org/IService/APPLYCOMMODITY_InsertResponse")]
        APPLYCOMMODITY APPLYCOMMODITY_Insert(APPLYCOMMODITY aPPLYCOMMODITY, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 APPLYCOMMODITY
        /// </summary>
        /// <param name="aPPLYCOMMODITY"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/APPLYCOMMODITY_Update", ReplyAction="http://tempuri.org/IService/APPLYCOMMODITY_UpdateResponse")]
        bool APPLYCOMMODITY_Update(APPLYCOMMODITY aPPLYCOMMODITY, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 APPLYCOMMODITY
        /// </summary>
        /// <param name="aPPLYCOMMODITY_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/APPLYCOMMODITY_Delete", ReplyAction="http://tempuri.org/IService/APPLYCOMMODITY_DeleteResponse")]
        void APPLYCOMMODITY_Delete(int aPPLYCOMMODITY_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 APPLYCOMMODITY
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/APPLYCOMMODITY_Search", ReplyAction="http://tempuri.org/IService/APPLYCOMMODITY_SearchResponse")]
        APPLYCOMMODITY APPLYCOMMODITY_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 APPLYDETAIL
        /// </summary>
        /// <param name="aPPLYDETAIL"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/APPLYDETAIL_Insert", ReplyAction="http://tempuri.org/IService/APPLYDETAIL_InsertResponse")]
        APPLYDETAIL APPLYDETAIL_Insert(APPLYDETAIL aPPLYDETAIL, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 APPLYDETAIL
        /// </summary>
        /// <param name="aPPLYDETAIL"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/APPLYDETAIL_Update", ReplyAction="http://tempuri.org/IService/APPLYDETAIL_UpdateResponse")]
        bool APPLYDETAIL_Update(APPLYDETAIL aPPLYDETAIL, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 APPLYDETAIL
        /// </summary>
        /// <param name="aPPLYDETAIL_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/APPLYDETAIL_Delete", ReplyAction="http://tempuri.org/IService/APPLYDETAIL_DeleteResponse")]
        void APPLYDETAIL_Delete(int aPPLYDETAIL_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 APPLYDETAIL
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/APPLYDETAIL_Search", ReplyAction="http://tempuri.org/IService/APPLYDETAIL_SearchResponse")]
        APPLYDETAIL APPLYDETAIL_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 APPLYPROINST
        /// </summary>
        /// <param name="aPPLYPROINST"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/APPLYPROINST_Insert", ReplyAction="http://tempuri.org/IService/APPLYPROINST_InsertResponse")]
        APPLYPROINST APPLYPROINST_Insert(APPLYPROINST aPPLYPROINST, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 APPLYPROINST
        /// </summary>
        /// <param name="aPPLYPROINST"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/APPLYPROINST_Update", ReplyAction="http://tempuri.org/IService/APPLYPROINST_UpdateResponse")]
        bool APPLYPROINST_Update(APPLYPROINST aPPLYPROINST, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 APPLYPROINST
        /// </summary>
        /// <param name="aPPLYPROINST_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/APPLYPROINST_Delete", ReplyAction="http://tempuri.org/IService/APPLYPROINST_DeleteResponse")]
        void APPLYPROINST_Delete(int aPPLYPROINST_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 APPLYPROINST
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/APPLYPROINST_Search", ReplyAction="http://tempuri.org/IService/APPLYPROINST_SearchResponse")]
        APPLYPROINST APPLYPROINST_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 APPROVED
        /// </summary>
        /// <param name="aPPROVED"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/APPROVED_Insert", ReplyAction="http://tempuri.org/IService/APPROVED_InsertResponse")]
        APPROVED APPROVED_Insert(APPROVED aPPROVED, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 APPROVED
        /// </summary>
        /// <param name="aPPROVED"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/APPROVED_Update", ReplyAction="http://tempuri.org/IService/APPROVED_UpdateResponse")]
        bool APPROVED_Update(APPROVED aPPROVED, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 APPROVED
        /// </summary>
        /// <param name="aPPROVED_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/APPROVED_Delete", ReplyAction="http://tempuri.org/IService/APPROVED_DeleteResponse")]
        void APPROVED_Delete(int aPPROVED_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 APPROVED
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/APPROVED_Search", ReplyAction="http://tempuri.org/IService/APPROVED_SearchResponse")]
        APPROVED APPROVED_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 ATTACHMENT
        /// </summary>
        /// <param name="aTTACHMENT"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/ATTACHMENT_Insert", ReplyAction="http://tempuri.org/IService/ATTACHMENT_InsertResponse")]
        ATTACHMENT ATTACHMENT_Insert(ATTACHMENT aTTACHMENT, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 ATTACHMENT
        /// </summary>
        /// <param name="aTTACHMENT"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/ATTACHMENT_Update", ReplyAction="http://tempuri.org/IService/ATTACHMENT_UpdateResponse")]
        bool ATTACHMENT_Update(ATTACHMENT aTTACHMENT, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 ATTACHMENT
        /// </summary>
        /// <param name="aTTACHMENT_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/ATTACHMENT_Delete", ReplyAction="http://tempuri.org/IService/ATTACHMENT_DeleteResponse")]
        void ATTACHMENT_Delete(int aTTACHMENT_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 ATTACHMENT
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/ATTACHMENT_Search", ReplyAction="http://tempuri.org/IService/ATTACHMENT_SearchResponse")]
        ATTACHMENT ATTACHMENT_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 BACKCOMMODITY
        /// </summary>
        /// <param name="bACKCOMMODITY"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/BACKCOMMODITY_Insert", ReplyAction="http://tempuri.org/IService/BACKCOMMODITY_InsertResponse")]
        BACKCOMMODITY BACKCOMMODITY_Insert(BACKCOMMODITY bACKCOMMODITY, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 BACKCOMMODITY
        /// </summary>
        /// <param name="bACKCOMMODITY"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/BACKCOMMODITY_Update", ReplyAction="http://tempuri.org/IService/BACKCOMMODITY_UpdateResponse")]
        bool BACKCOMMODITY_Update(BACKCOMMODITY bACKCOMMODITY, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 BACKCOMMODITY
        /// </summary>
        /// <param name="bACKCOMMODITY_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/BACKCOMMODITY_Delete", ReplyAction="http://tempuri.org/IService/BACKCOMMODITY_DeleteResponse")]
        void BACKCOMMODITY_Delete(int bACKCOMMODITY_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 BACKCOMMODITY
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/BACKCOMMODITY_Search", ReplyAction="http://tempuri.org/IService/BACKCOMMODITY_SearchResponse")]
        BACKCOMMODITY BACKCOMMODITY_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 CHECKCOMMODITY
        /// </summary>
        /// <param name="cHECKCOMMODITY"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/CHECKCOMMODITY_Insert", ReplyAction="http://tempuri.org/IService/CHECKCOMMODITY_InsertResponse")]
        CHECKCOMMODITY CHECKCOMMODITY_Insert(CHECKCOMMODITY cHECKCOMMODITY, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 CHECKCOMMODITY
        /// </summary>
        /// <param name="cHECKCOMMODITY"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/CHECKCOMMODITY_Update", ReplyAction="http://tempuri.org/IService/CHECKCOMMODITY_UpdateResponse")]
        bool CHECKCOMMODITY_Update(CHECKCOMMODITY cHECKCOMMODITY, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 CHECKCOMMODITY
        /// </summary>
        /// <param name="cHECKCOMMODITY_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/CHECKCOMMODITY_Delete", ReplyAction="http://tempuri.org/IService/CHECKCOMMODITY_DeleteResponse")]
        void CHECKCOMMODITY_Delete(int cHECKCOMMODITY_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 CHECKCOMMODITY
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/CHECKCOMMODITY_Search", ReplyAction="http://tempuri.org/IService/CHECKCOMMODITY_SearchResponse")]
        CHECKCOMMODITY CHECKCOMMODITY_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 CHECKCOMMODITYDETAIL
        /// </summary>
        /// <param name="cHECKCOMMODITYDETAIL"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/CHECKCOMMODITYDETAIL_Insert", ReplyAction="http://tempuri.org/IService/CHECKCOMMODITYDETAIL_InsertResponse")]
        CHECKCOMMODITYDETAIL CHECKCOMMODITYDETAIL_Insert(CHECKCOMMODITYDETAIL cHECKCOMMODITYDETAIL, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 CHECKCOMMODITYDETAIL
        /// </summary>
        /// <param name="cHECKCOMMODITYDETAIL"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/CHECKCOMMODITYDETAIL_Update", ReplyAction="http://tempuri.org/IService/CHECKCOMMODITYDETAIL_UpdateResponse")]
        bool CHECKCOMMODITYDETAIL_Update(CHECKCOMMODITYDETAIL cHECKCOMMODITYDETAIL, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 CHECKCOMMODITYDETAIL
        /// </summary>
        /// <param name="cHECKCOMMODITYDETAIL_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/CHECKCOMMODITYDETAIL_Delete", ReplyAction="http://tempuri.org/IService/CHECKCOMMODITYDETAIL_DeleteResponse")]
        void CHECKCOMMODITYDETAIL_Delete(int cHECKCOMMODITYDETAIL_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 CHECKCOMMODITYDETAIL
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/CHECKCOMMODITYDETAIL_Search", ReplyAction="http://tempuri.org/IService/CHECKCOMMODITYDETAIL_SearchResponse")]
        CHECKCOMMODITYDETAIL CHECKCOMMODITYDETAIL_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 CHECKDETAIL
        /// </summary>
        /// <param name="cHECKDETAIL"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/CHECKDETAIL_Insert", ReplyAction="http://tempuri.org/IService/CHECKDETAIL_InsertResponse")]
        CHECKDETAIL CHECKDETAIL_Insert(CHECKDETAIL cHECKDETAIL, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 CHECKDETAIL
        /// </summary>
        /// <param name="cHECKDETAIL"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/CHECKDETAIL_Update", ReplyAction="http://tempuri.org/IService/CHECKDETAIL_UpdateResponse")]
        bool CHECKDETAIL_Update(CHECKDETAIL cHECKDETAIL, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 CHECKDETAIL
        /// </summary>
        /// <param name="cHECKDETAIL_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/CHECKDETAIL_Delete", ReplyAction="http://tempuri.org/IService/CHECKDETAIL_DeleteResponse")]
        void CHECKDETAIL_Delete(int cHECKDETAIL_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 CHECKDETAIL
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/CHECKDETAIL_Search", ReplyAction="http://tempuri.org/IService/CHECKDETAIL_SearchResponse")]
        CHECKDETAIL CHECKDETAIL_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 CHECKRAWMATERIAL
        /// </summary>
        /// <param name="cHECKRAWMATERIAL"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/CHECKRAWMATERIAL_Insert", ReplyAction="http://tempuri.org/IService/CHECKRAWMATERIAL_InsertResponse")]
        CHECKRAWMATERIAL CHECKRAWMATERIAL_Insert(CHECKRAWMATERIAL cHECKRAWMATERIAL, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 CHECKRAWMATERIAL
        /// </summary>
        /// <param name="cHECKRAWMATERIAL"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/CHECKRAWMATERIAL_Update", ReplyAction="http://tempuri.org/IService/CHECKRAWMATERIAL_UpdateResponse")]
        bool CHECKRAWMATERIAL_Update(CHECKRAWMATERIAL cHECKRAWMATERIAL, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 CHECKRAWMATERIAL
        /// </summary>
        /// <param name="cHECKRAWMATERIAL_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/CHECKRAWMATERIAL_Delete", ReplyAction="http://tempuri.org/IService/CHECKRAWMATERIAL_DeleteResponse")]
        void CHECKRAWMATERIAL_Delete(int cHECKRAWMATERIAL_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 CHECKRAWMATERIAL
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/CHECKRAWMATERIAL_Search", ReplyAction="http://tempuri.org/IService/CHECKRAWMATERIAL_SearchResponse")]
        CHECKRAWMATERIAL CHECKRAWMATERIAL_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 CUSTOMTYPE
        /// </summary>
        /// <param name="cUSTOMTYPE"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/CUSTOMTYPE_Insert", ReplyAction="http://tempuri.org/IService/CUSTOMTYPE_InsertResponse")]
        CUSTOMTYPE CUSTOMTYPE_Insert(CUSTOMTYPE cUSTOMTYPE, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 CUSTOMTYPE
        /// </summary>
        /// <param name="cUSTOMTYPE"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/CUSTOMTYPE_Update", ReplyAction="http://tempuri.org/IService/CUSTOMTYPE_UpdateResponse")]
        bool CUSTOMTYPE_Update(CUSTOMTYPE cUSTOMTYPE, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 CUSTOMTYPE
        /// </summary>
        /// <param name="cUSTOMTYPE_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/CUSTOMTYPE_Delete", ReplyAction="http://tempuri.org/IService/CUSTOMTYPE_DeleteResponse")]
        void CUSTOMTYPE_Delete(int cUSTOMTYPE_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 CUSTOMTYPE
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/CUSTOMTYPE_Search", ReplyAction="http://tempuri.org/IService/CUSTOMTYPE_SearchResponse")]
        CUSTOMTYPE CUSTOMTYPE_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 INSALES_STATISTIC
        /// </summary>
        /// <param name="iNSALES_STATISTIC"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/INSALES_STATISTIC_Insert", ReplyAction="http://tempuri.org/IService/INSALES_STATISTIC_InsertResponse")]
        INSALES_STATISTIC INSALES_STATISTIC_Insert(INSALES_STATISTIC iNSALES_STATISTIC, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 INSALES_STATISTIC
        /// </summary>
        /// <param name="iNSALES_STATISTIC"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/INSALES_STATISTIC_Update", ReplyAction="http://tempuri.org/IService/INSALES_STATISTIC_UpdateResponse")]
        bool INSALES_STATISTIC_Update(INSALES_STATISTIC iNSALES_STATISTIC, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 INSALES_STATISTIC
        /// </summary>
        /// <param name="iNSALES_STATISTIC_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/INSALES_STATISTIC_Delete", ReplyAction="http://tempuri.org/IService/INSALES_STATISTIC_DeleteResponse")]
        void INSALES_STATISTIC_Delete(int iNSALES_STATISTIC_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 INSALES_STATISTIC
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/INSALES_STATISTIC_Search", ReplyAction="http://tempuri.org/IService/INSALES_STATISTIC_SearchResponse")]
        INSALES_STATISTIC INSALES_STATISTIC_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 OUTCOMMODITY
        /// </summary>
        /// <param name="oUTCOMMODITY"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/OUTCOMMODITY_Insert", ReplyAction="http://tempuri.org/IService/OUTCOMMODITY_InsertResponse")]
        OUTCOMMODITY OUTCOMMODITY_Insert(OUTCOMMODITY oUTCOMMODITY, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 OUTCOMMODITY
        /// </summary>
        /// <param name="oUTCOMMODITY"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/OUTCOMMODITY_Update", ReplyAction="http://tempuri.org/IService/OUTCOMMODITY_UpdateResponse")]
        bool OUTCOMMODITY_Update(OUTCOMMODITY oUTCOMMODITY, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 OUTCOMMODITY
        /// </summary>
        /// <param name="oUTCOMMODITY_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/OUTCOMMODITY_Delete", ReplyAction="http://tempuri.org/IService/OUTCOMMODITY_DeleteResponse")]
        void OUTCOMMODITY_Delete(int oUTCOMMODITY_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 OUTCOMMODITY
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/OUTCOMMODITY_Search", ReplyAction="http://tempuri.org/IService/OUTCOMMODITY_SearchResponse")]
        OUTCOMMODITY OUTCOMMODITY_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 PRICEDEVIATE
        /// </summary>
        /// <param name="pRICEDEVIATE"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/PRICEDEVIATE_Insert", ReplyAction="http://tempuri.org/IService/PRICEDEVIATE_InsertResponse")]
        PRICEDEVIATE PRICEDEVIATE_Insert(PRICEDEVIATE pRICEDEVIATE, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 PRICEDEVIATE
        /// </summary>
        /// <param name="pRICEDEVIATE"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/PRICEDEVIATE_Update", ReplyAction="http://tempuri.org/IService/PRICEDEVIATE_UpdateResponse")]
        bool PRICEDEVIATE_Update(PRICEDEVIATE pRICEDEVIATE, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 PRICEDEVIATE
        /// </summary>
        /// <param name="pRICEDEVIATE_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/PRICEDEVIATE_Delete", ReplyAction="http://tempuri.org/IService/PRICEDEVIATE_DeleteResponse")]
        void PRICEDEVIATE_Delete(int pRICEDEVIATE_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 PRICEDEVIATE
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/PRICEDEVIATE_Search", ReplyAction="http://tempuri.org/IService/PRICEDEVIATE_SearchResponse")]
        PRICEDEVIATE PRICEDEVIATE_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 PRICEFLUCTUATION
        /// </summary>
        /// <param name="pRICEFLUCTUATION"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/PRICEFLUCTUATION_Insert", ReplyAction="http://tempuri.org/IService/PRICEFLUCTUATION_InsertResponse")]
        PRICEFLUCTUATION PRICEFLUCTUATION_Insert(PRICEFLUCTUATION pRICEFLUCTUATION, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 PRICEFLUCTUATION
        /// </summary>
        /// <param name="pRICEFLUCTUATION"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/PRICEFLUCTUATION_Update", ReplyAction="http://tempuri.org/IService/PRICEFLUCTUATION_UpdateResponse")]
        bool PRICEFLUCTUATION_Update(PRICEFLUCTUATION pRICEFLUCTUATION, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 PRICEFLUCTUATION
        /// </summary>
        /// <param name="pRICEFLUCTUATION_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/PRICEFLUCTUATION_Delete", ReplyAction="http://tempuri.org/IService/PRICEFLUCTUATION_DeleteResponse")]
        void PRICEFLUCTUATION_Delete(int pRICEFLUCTUATION_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 PRICEFLUCTUATION
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/PRICEFLUCTUATION_Search", ReplyAction="http://tempuri.org/IService/PRICEFLUCTUATION_SearchResponse")]
        PRICEFLUCTUATION PRICEFLUCTUATION_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 PRICEMEDIUM
        /// </summary>
        /// <param name="pRICEMEDIUM"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/PRICEMEDIUM_Insert", ReplyAction="http://tempuri.org/IService/PRICEMEDIUM_InsertResponse")]
        PRICEMEDIUM PRICEMEDIUM_Insert(PRICEMEDIUM pRICEMEDIUM, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 PRICEMEDIUM
        /// </summary>
        /// <param name="pRICEMEDIUM"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/PRICEMEDIUM_Update", ReplyAction="http://tempuri.org/IService/PRICEMEDIUM_UpdateResponse")]
        bool PRICEMEDIUM_Update(PRICEMEDIUM pRICEMEDIUM, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 PRICEMEDIUM
        /// </summary>
        /// <param name="pRICEMEDIUM_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/PRICEMEDIUM_Delete", ReplyAction="http://tempuri.org/IService/PRICEMEDIUM_DeleteResponse")]
        void PRICEMEDIUM_Delete(int pRICEMEDIUM_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 PRICEMEDIUM
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/PRICEMEDIUM_Search", ReplyAction="http://tempuri.org/IService/PRICEMEDIUM_SearchResponse")]
        PRICEMEDIUM PRICEMEDIUM_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 RAWMATERIAL
        /// </summary>
        /// <param name="rAWMATERIAL"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RAWMATERIAL_Insert", ReplyAction="http://tempuri.org/IService/RAWMATERIAL_InsertResponse")]
        RAWMATERIAL RAWMATERIAL_Insert(RAWMATERIAL rAWMATERIAL, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 RAWMATERIAL
        /// </summary>
        /// <param name="rAWMATERIAL"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RAWMATERIAL_Update", ReplyAction="http://tempuri.org/IService/RAWMATERIAL_UpdateResponse")]
        bool RAWMATERIAL_Update(RAWMATERIAL rAWMATERIAL, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 RAWMATERIAL
        /// </summary>
        /// <param name="rAWMATERIAL_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/RAWMATERIAL_Delete", ReplyAction="http://tempuri.org/IService/RAWMATERIAL_DeleteResponse")]
        void RAWMATERIAL_Delete(int rAWMATERIAL_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 RAWMATERIAL
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RAWMATERIAL_Search", ReplyAction="http://tempuri.org/IService/RAWMATERIAL_SearchResponse")]
        RAWMATERIAL RAWMATERIAL_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 RAWMATERIALBASE
        /// </summary>
        /// <param name="rAWMATERIALBASE"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RAWMATERIALBASE_Insert", ReplyAction="http://tempuri.org/IService/RAWMATERIALBASE_InsertResponse")]
        RAWMATERIALBASE RAWMATERIALBASE_Insert(RAWMATERIALBASE rAWMATERIALBASE, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 RAWMATERIALBASE
        /// </summary>
        /// <param name="rAWMATERIALBASE"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RAWMATERIALBASE_Update", ReplyAction="http://tempuri.org/IService/RAWMATERIALBASE_UpdateResponse")]
        bool RAWMATERIALBASE_Update(RAWMATERIALBASE rAWMATERIALBASE, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 RAWMATERIALBASE
        /// </summary>
        /// <param name="rAWMATERIALBASE_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/RAWMATERIALBASE_Delete", ReplyAction="http://tempuri.org/IService/RAWMATERIALBASE_DeleteResponse")]
        void RAWMATERIALBASE_Delete(int rAWMATERIALBASE_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 RAWMATERIALBASE
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RAWMATERIALBASE_Search", ReplyAction="http://tempuri.org/IService/RAWMATERIALBASE_SearchResponse")]
        RAWMATERIALBASE RAWMATERIALBASE_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 RAWMATERIAL_RUNNING
        /// </summary>
        /// <param name="rAWMATERIAL_RUNNING"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RAWMATERIAL_RUNNING_Insert", ReplyAction="http://tempuri.org/IService/RAWMATERIAL_RUNNING_InsertResponse")]
        RAWMATERIAL_RUNNING RAWMATERIAL_RUNNING_Insert(RAWMATERIAL_RUNNING rAWMATERIAL_RUNNING, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 RAWMATERIAL_RUNNING
        /// </summary>
        /// <param name="rAWMATERIAL_RUNNING"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RAWMATERIAL_RUNNING_Update", ReplyAction="http://tempuri.org/IService/RAWMATERIAL_RUNNING_UpdateResponse")]
        bool RAWMATERIAL_RUNNING_Update(RAWMATERIAL_RUNNING rAWMATERIAL_RUNNING, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 RAWMATERIAL_RUNNING
        /// </summary>
        /// <param name="rAWMATERIAL_RUNNING_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/RAWMATERIAL_RUNNING_Delete", ReplyAction="http://tempuri.org/IService/RAWMATERIAL_RUNNING_DeleteResponse")]
        void RAWMATERIAL_RUNNING_Delete(int rAWMATERIAL_RUNNING_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 RAWMATERIAL_RUNNING
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RAWMATERIAL_RUNNING_Search", ReplyAction="http://tempuri.org/IService/RAWMATERIAL_RUNNING_SearchResponse")]
        RAWMATERIAL_RUNNING RAWMATERIAL_RUNNING_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 RAWMATERIAL_TRANSFER
        /// </summary>
        /// <param name="rAWMATERIAL_TRANSFER"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RAWMATERIAL_TRANSFER_Insert", ReplyAction="http://tempuri.org/IService/RAWMATERIAL_TRANSFER_InsertResponse")]
        RAWMATERIAL_TRANSFER RAWMATERIAL_TRANSFER_Insert(RAWMATERIAL_TRANSFER rAWMATERIAL_TRANSFER, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 更新 RAWMATERIAL_TRANSFER
        /// </summary>
        /// <param name="rAWMATERIAL_TRANSFER"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RAWMATERIAL_TRANSFER_Update", ReplyAction="http://tempuri.org/IService/RAWMATERIAL_TRANSFER_UpdateResponse")]
        bool RAWMATERIAL_TRANSFER_Update(RAWMATERIAL_TRANSFER rAWMATERIAL_TRANSFER, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 删除 RAWMATERIAL_TRANSFER
        /// </summary>
        /// <param name="rAWMATERIAL_TRANSFER_ID">主键ID</param>
        /// <param name="loggingInfo"></param>
        [OperationContract(Action="http://tempuri.org/IService/RAWMATERIAL_TRANSFER_Delete", ReplyAction="http://tempuri.org/IService/RAWMATERIAL_TRANSFER_DeleteResponse")]
        void RAWMATERIAL_TRANSFER_Delete(int rAWMATERIAL_TRANSFER_ID, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 查询 RAWMATERIAL_TRANSFER
        /// </summary>
        /// <param name="parameters">查询参数</param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RAWMATERIAL_TRANSFER_Search", ReplyAction="http://tempuri.org/IService/RAWMATERIAL_TRANSFER_SearchResponse")]
        RAWMATERIAL_TRANSFER RAWMATERIAL_TRANSFER_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo);
        
        /// <summary>
        /// 插入 RESTAURANTREVENUE
        /// </summary>
        /// <param name="rESTAURANTREVENUE"></param>
        /// <param name="loggingInfo"></param>
        /// <returns></returns>
        [OperationContract(Action="http://tempuri.org/IService/RESTAURANTREVENUE_Insert", ReplyAction="http://tempuri.org/IService/RESTAURANTREVENUE_InsertResponse")]
        RESTAURANTREVENUE RESTAURANTREVENUE_Insert(RESTAURANTREVENUE rESTAURANTREVENUE, ServiceLoggingInfo loggingInfo);

    }
}
