/*
 * Wraps one PRICEFLUCTUATION record as a business model whose values live in the PropertyObject
 * supplied by the BusinessModelLogging base, with server calls made through a WCF ServiceClient.
 * Each schema property forwards its get and set straight to the matching PropertyObject field, so
 * reading a property always reflects the last value set on the shared model. PRICEFLUCTUATION_ID
 * is the key behind KeyID, Exists, Select and Delete, and it must hold a value before any of the
 * last three is called. The proxy hook builds a fresh client per call and gives it a certificate
 * and an endpoint address from NetworkDeployedHelper.
 */
using System;
using System.ServiceModel;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Model;
namespace SuperMap.RealEstate.SendRec.Storage.References
{
	/// <summary>
	/// Abstract, so instances come from derived types. The generic arguments bind the base to the
	/// PRICEFLUCTUATION model, the ServiceClient proxy and the PRICEFLUCTUATION table schema, and
	/// IPRICEFLUCTUATION fixes the public surface.
	/// </summary>
	public abstract class PRICEFLUCTUATION :
       BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.PRICEFLUCTUATION, ServiceClient, SuperMap.RealEstate.SendRec.Storage.Interface.TableSchema_PRICEFLUCTUATION>,
        SuperMap.RealEstate.SendRec.Storage.Interface.IPRICEFLUCTUATION
	{
        #region 构造函数
         ///<summary>
		/// 初始化类<see cref="PRICEFLUCTUATION"/>的新实例。
		///</summary>	
		public PRICEFLUCTUATION()			
		{
		}
		///<summary>
		/// 初始化类<see cref="PRICEFLUCTUATION"/>的新实例。
		///</summary>	
		///<param name="outer">依赖的外部业务模型。</param>	
		public PRICEFLUCTUATION(IBusinessModel outer) : base(outer) 
		{
		}
		///<summary>
		/// 初始化类<see cref="PRICEFLUCTUATION"/>的新实例。
		///</summary>	
		///<param name="transaction">事务对象。</param>	
		public PRICEFLUCTUATION(Transaction transaction) : base(transaction) 
		{
		}
		///<summary>
		/// 初始化类<see cref="PRICEFLUCTUATION"/>的新实例。
		///</summary>	
		///<param name="dataRow">类型为PRICEFLUCTUATION的数据行对象。</param>	
		public PRICEFLUCTUATION(DataRow dataRow) : base(dataRow) 
		{		
		}
		///<summary>
		/// 初始化类<see cref="PRICEFLUCTUATION"/>的新实例。
		///</summary>	
		///<param name="dataRow">类型为PRICEFLUCTUATION的数据行对象。</param>	
		///<param name="outer">依赖的外部业务模型。</param>	
		public PRICEFLUCTUATION(DataRow dataRow,IBusinessModel outer) : base(dataRow,outer) 
		{		
		}
		///<summary>
		/// 初始化类<see cref="PRICEFLUCTUATION"/>的新实例。
		///</summary>	
		///<param name="dataRow">类型为PRICEFLUCTUATION的数据行对象。</param>	
		///<param name="transaction">事务对象。</param>	
		public PRICEFLUCTUATION(DataRow dataRow,Transaction transaction) : base(dataRow,transaction) 
		{		
		}
        
        ///<summary>
		/// 获取WCF客户端代理。
		///</summary>
		///<returns>WCF客户端代理。</returns>
        protected override ServiceClient CreateServerClientWithCertficate()
		{
		    // Each call yields a separate proxy; no client is cached or shared by this method.
		    ServiceClient serviceClient = new ServiceClient();
		    // The certificate has to be assigned before the channel opens, because WCF makes
		    // client credentials read-only once it is open.
		    serviceClient.ClientCredentials.ClientCertificate.Certificate = NetworkDeployed.NetworkDeployedHelper.CreateX509Certificate2();
            // Only the address of the constructed endpoint is replaced, using what the helper
            // returns for that endpoint; the binding and contract are left as the constructor made
            // them.
            serviceClient.Endpoint.Address = NetworkDeployed.NetworkDeployedHelper.GetEndPointAddress_Service(serviceClient.Endpoint);		    
		    return serviceClient;
		}
 		#endregion
		
        #region 架构属性		
        //PRICEFLUCTUATION
		/// <summary>
		/// 获取或设置受控方ID。
		/// <value>受控方ID。</value>
		///</summary>
		public Nullable<int> SENDRECPROINST_ID
        {
			// Like every property in this region, this getter reads the PropertyObject field with
			// no caching or defaulting, so an unset field comes back as null.
			get
			{
				return this.PropertyObject.SENDRECPROINST_ID;
			}
			set
			{
				// Values are stored as given, with no range or consistency check in this class.
				this.PropertyObject.SENDRECPROINST_ID = value;				
			}			
        }
		///<summary>
		/// 获取或设置受控方编码。
		/// <value>受控方编码。</value>
		///</summary>
		public string SENDRECPROINST_CODE
        {
			get
			{
				return this.PropertyObject.SENDRECPROINST_CODE;
			}
			set
			{
				this.PropertyObject.SENDRECPROINST_CODE = value;				
			}			
        }
		///<summary>
		/// 获取或设置供应商ID。
		/// <value>供应商ID。</value>
		///</summary>
		public Nullable<int> SUPPLIER_ID
        {
			get
			{
				return this.PropertyObject.SUPPLIER_ID;
			}
			set
			{
				this.PropertyObject.SUPPLIER_ID = value;				
			}			
        }
		///<summary>
		/// 获取或设置供应商名称。
		/// <value>供应商名称。</value>
		///</summary>
		public string SUPPLIER_NAME
        {
			get
			{
				return this.PropertyObject.SUPPLIER_NAME;
			}
			set
			{
				this.PropertyObject.SUPPLIER_NAME = value;				
			}			
        }
		///<summary>
		/// 获取或设置作业单位。
		/// <value>作业单位。</value>
		///</summary>
		public Nullable<short> OPERATE_UNIT
        {
			get
			{
				// A nullable short, narrower than the int IDs; a value outside the short range
				// cannot be assigned without an explicit cast by the caller.
				return this.PropertyObject.OPERATE_UNIT;
			}
			set
			{
				this.PropertyObject.OPERATE_UNIT = value;				
			}			
        }
		///<summary>
		/// 获取或设置作业数量。
		/// <value>作业数量。</value>
		///</summary>
		public Nullable<double> OPERATE_COUNT
        {
			get
			{
				// OPERATE_COUNT and TOTAL_COUNT are stored separately; this class does not add one
				// into the other, so a caller changing one leaves the other as it was.
				return this.PropertyObject.OPERATE_COUNT;
			}
			set
			{
				this.PropertyObject.OPERATE_COUNT = value;				
			}			
        }
		///<summary>
		/// 获取或设置累计数量。
		/// <value>累计数量。</value>
		///</summary>
		public Nullable<double> TOTAL_COUNT
        {
			get
			{
				return this.PropertyObject.TOTAL_COUNT;
			}
			set
			{
				this.PropertyObject.TOTAL_COUNT = value;				
			}			
        }
		///<summary>
		/// 获取或设置总金额。
		/// <value>总金额。</value>
		///</summary>
		public Nullable<double> TOTAL_TAXPRICE
        {
			get
			{
				// Kept as a nullable double; this class does not derive it from the counts or from
				// RAWMATERIAL_PURCHASEPRICE.
				return this.PropertyObject.TOTAL_TAXPRICE;
			}
			set
			{
				this.PropertyObject.TOTAL_TAXPRICE = value;				
			}			
        }
		///<summary>
		/// 获取或设置备注。
		/// <value>备注。</value>
		///</summary>
		public string RAWMATERIAL_DESC
        {
			get
			{
				return this.PropertyObject.RAWMATERIAL_DESC;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_DESC = value;				
			}			
        }
		///<summary>
		/// 获取或设置分销商ID。
		/// <value>分销商ID。</value>
		///</summary>
		public Nullable<int> SERVERPART_ID
        {
			get
			{
				return this.PropertyObject.SERVERPART_ID;
			}
			set
			{
				this.PropertyObject.SERVERPART_ID = value;				
			}			
        }
		///<summary>
		/// 获取或设置分销商名称。
		/// <value>分销商名称。</value>
		///</summary>
		public string SERVERPART_NAME
        {
			get
			{
				return this.PropertyObject.SERVERPART_NAME;
			}
			set
			{
				this.PropertyObject.SERVERPART_NAME = value;				
			}			
        }
		///<summary>
		/// 获取或设置基础物料ID。
		/// <value>基础物料ID。</value>
		///</summary>
		public Nullable<int> RAWMATERIALBASE_ID
        {
			get
			{
				return this.PropertyObject.RAWMATERIALBASE_ID;
			}
			set
			{
				this.PropertyObject.RAWMATERIALBASE_ID = value;				
			}			
        }
		///<summary>
		/// 获取主键ID。
		///</summary>
		public override string KeyID
		{
			get
			{
				// Renders the key as decimal text when present, so a key of 7 gives "7".
				if (PropertyObject.PRICEFLUCTUATION_ID.HasValue)
                {
                    return PropertyObject.PRICEFLUCTUATION_ID.Value.ToString();
                }
                else
                {
                    // An empty string, never null, marks a record whose key is not set, so callers
                    // can compare KeyID with string.Empty directly.
                    return string.Empty;
                }
			}
		}
        ///<summary>
		/// 获取或设置价格波动单ID（密文）。
		/// <value>价格波动单ID（密文）。</value>
		///</summary>
		public string PRICEFLUCTUATION_ID_Encrypt
        {
			get
			{
				// Reads only the cipher-text field; PRICEFLUCTUATION_ID is a separate field, and
				// this class does not convert one into the other.
				return this.PropertyObject.PRICEFLUCTUATION_ID_Encrypt;
			}
			set
			{
				this.PropertyObject.PRICEFLUCTUATION_ID_Encrypt = value;				
			}			
        }
		///<summary>
		/// 获取或设置价格波动单ID。
		/// <value>价格波动单ID。</value>
		///</summary>
		public Nullable<int> PRICEFLUCTUATION_ID
        {
			get
			{
				return this.PropertyObject.PRICEFLUCTUATION_ID;
			}
			set
			{
				// Setting null leaves KeyID empty and makes Exists, Select and Delete throw, since
				// each reads .Value.
				this.PropertyObject.PRICEFLUCTUATION_ID = value;				
			}			
        }
		///<summary>
		/// 获取或设置波动单起始日期。
		/// <value>波动单起始日期。</value>
		///</summary>
		public Nullable<long> FLUCTUATION_STARTDATE
        {
			get
			{
				// The start and end are independent nullable longs; this class does not check that
				// the start comes before the end or convert them to DateTime.
				return this.PropertyObject.FLUCTUATION_STARTDATE;
			}
			set
			{
				this.PropertyObject.FLUCTUATION_STARTDATE = value;				
			}			
        }
		///<summary>
		/// 获取或设置波动单截止日期。
		/// <value>波动单截止日期。</value>
		///</summary>
		public Nullable<long> FLUCTUATION_ENDDATE
        {
			get
			{
				// Assigning only one of the two dates leaves the other as it was in
				// PropertyObject.
				return this.PropertyObject.FLUCTUATION_ENDDATE;
			}
			set
			{
				this.PropertyObject.FLUCTUATION_ENDDATE = value;				
			}			
        }
		///<summary>
		/// 获取或设置原料ID。
		/// <value>原料ID。</value>
		///</summary>
		public Nullable<int> RAWMATERIAL_ID
        {
			get
			{
				return this.PropertyObject.RAWMATERIAL_ID;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_ID = value;				
			}			
        }
		///<summary>
		/// 获取或设置原料名称。
		/// <value>原料名称。</value>
		///</summary>
		public string RAWMATERIAL_NAME
        {
			get
			{
				return this.PropertyObject.RAWMATERIAL_NAME;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_NAME = value;				
			}			
        }
		///<summary>
		/// 获取或设置商品条码。
		/// <value>商品条码。</value>
		///</summary>
		public string RAWMATERIAL_BARCODE
        {
			get
			{
				return this.PropertyObject.RAWMATERIAL_BARCODE;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_BARCODE = value;				
			}			
        }
		///<summary>
		/// 获取或设置参考采购价。
		/// <value>参考采购价。</value>
		///</summary>
		public Nullable<double> RAWMATERIAL_PURCHASEPRICE
        {
			get
			{
				return this.PropertyObject.RAWMATERIAL_PURCHASEPRICE;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_PURCHASEPRICE = value;				
			}			
        }
		///<summary>
		/// 获取或设置税率。
		/// <value>税率。</value>
		///</summary>
		public Nullable<double> DUTY_PARAGRAPH
        {
			get
			{
				// A nullable double passed through as is; this class applies no scaling, so the
				// stored form is whatever callers put in.
				return this.PropertyObject.DUTY_PARAGRAPH;
			}
			set
			{
				this.PropertyObject.DUTY_PARAGRAPH = value;				
			}			
        }
		///<summary>
		/// 获取或设置原料类型ID。
		/// <value>原料类型ID。</value>
		///</summary>
		public Nullable<int> RAWMATERIAL_TYPEID
        {
			get
			{
				return this.PropertyObject.RAWMATERIAL_TYPEID;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_TYPEID = value;				
			}			
        }
		///<summary>
		/// 获取或设置员工ID。
		/// <value>员工ID。</value>
		///</summary>
		public Nullable<int> STAFF_ID
        {
			get
			{
				return this.PropertyObject.STAFF_ID;
			}
			set
			{
				this.PropertyObject.STAFF_ID = value;				
			}			
        }
		///<summary>
		/// 获取或设置员工名称。
		/// <value>员工名称。</value>
		///</summary>
		public string STAFF_NAME
        {
			get
			{
				return this.PropertyObject.STAFF_NAME;
			}
			set
			{
				this.PropertyObject.STAFF_NAME = value;				
			}			
        }
		///<summary>
		/// 获取或设置作业日期。
		/// <value>作业日期。</value>
		///</summary>
		public Nullable<long> OPERATE_DATE
        {
			get
			{
				// A nullable long here, whereas RAWMATERIAL exposes OPERATE_DATE as a nullable
				// DateTime, so code moving values between the two models must convert.
				return this.PropertyObject.OPERATE_DATE;
			}
			set
			{
				this.PropertyObject.OPERATE_DATE = value;				
			}			
        }
        #endregion

        #region 函数
        
        ///<summary>
        ///判断当前主键值对应的记录是否存在。
        ///</summary>
        ///<returns>true：存在，false：不存在。</returns>
        ///<exception cref="FaultException">操作失败。</exception>
        ///<exception cref="TimeoutException">操作超时。</exception>
        ///<exception cref="CommunicationException">通信失败。</exception>
        public bool Exists()
        {
            // PRICEFLUCTUATION_ID.Value throws InvalidOperationException on a null key before any
            // request is made; otherwise the int key, for example 7, goes to the Exists overload
            // that takes it.
            return this.Exists(this.PRICEFLUCTUATION_ID.Value);
        }
        
        ///<summary>
        ///根据主键值刷新当前记录。
        ///</summary>
        ///<returns>true：刷新成功，false：刷新失败。</returns>
        ///<exception cref="TimeoutException">操作超时。</exception>
        ///<exception cref="CommunicationException">通信失败。</exception>
         public override bool Select()
        {
			// Refreshes this object through the Select overload for the current key and returns
			// that overload's true or false; a null key throws as in Exists.
			return this.Select(this.PRICEFLUCTUATION_ID.Value);
        }
        
        ///<summary>
        ///根据主键值删除一条记录。
        ///</summary>
        ///<exception cref="FaultException">操作失败。</exception>
        ///<exception cref="TimeoutException">操作超时。</exception>
        ///<exception cref="CommunicationException">通信失败。</exception>
        public override void Delete()
        {
            // Hands the current key to the Delete overload that takes it; with a null key, .Value
            // throws and nothing is deleted.
            this.Delete(this.PRICEFLUCTUATION_ID.Value);
        }
        #endregion
    }
}
