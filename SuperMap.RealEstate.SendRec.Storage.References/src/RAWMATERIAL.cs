/*
 * Wraps one RAWMATERIAL record as a business model whose values live in the PropertyObject
 * supplied by the BusinessModelLogging base, with server calls made through a WCF ServiceClient.
 * Every schema property forwards get and set directly to the matching PropertyObject field,
 * including purchase price, floating ratios, price limits, state and check state. No value is
 * derived from another here, so related prices and ratios change only when callers set them.
 * RAWMATERIAL_ID is the key behind KeyID, Exists, Select and Delete, and it must be set before the
 * last three are called. The proxy factory override builds a certificate-bearing client with a
 * replaced endpoint address.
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
	/// RAWMATERIAL model, the ServiceClient proxy and the RAWMATERIAL table schema, and
	/// IRAWMATERIAL defines the public members.
	/// </summary>
	public abstract class RAWMATERIAL :
       BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.RAWMATERIAL, ServiceClient, SuperMap.RealEstate.SendRec.Storage.Interface.TableSchema_RAWMATERIAL>,
        SuperMap.RealEstate.SendRec.Storage.Interface.IRAWMATERIAL
	{
        #region 构造函数
         ///<summary>
		/// 初始化类<see cref="RAWMATERIAL"/>的新实例。
		///</summary>	
		public RAWMATERIAL()			
		{
		}
		///<summary>
		/// 初始化类<see cref="RAWMATERIAL"/>的新实例。
		///</summary>	
		///<param name="outer">依赖的外部业务模型。</param>	
		public RAWMATERIAL(IBusinessModel outer) : base(outer) 
		{
		}
		///<summary>
		/// 初始化类<see cref="RAWMATERIAL"/>的新实例。
		///</summary>	
		///<param name="transaction">事务对象。</param>	
		public RAWMATERIAL(Transaction transaction) : base(transaction) 
		{
		}
		///<summary>
		/// 初始化类<see cref="RAWMATERIAL"/>的新实例。
		///</summary>	
		///<param name="dataRow">类型为RAWMATERIAL的数据行对象。</param>	
		public RAWMATERIAL(DataRow dataRow) : base(dataRow) 
		{		
		}
		///<summary>
		/// 初始化类<see cref="RAWMATERIAL"/>的新实例。
		///</summary>	
		///<param name="dataRow">类型为RAWMATERIAL的数据行对象。</param>	
		///<param name="outer">依赖的外部业务模型。</param>	
		public RAWMATERIAL(DataRow dataRow,IBusinessModel outer) : base(dataRow,outer) 
		{		
		}
		///<summary>
		/// 初始化类<see cref="RAWMATERIAL"/>的新实例。
		///</summary>	
		///<param name="dataRow">类型为RAWMATERIAL的数据行对象。</param>	
		///<param name="transaction">事务对象。</param>	
		public RAWMATERIAL(DataRow dataRow,Transaction transaction) : base(dataRow,transaction) 
		{		
		}
        
        ///<summary>
		/// 获取WCF客户端代理。
		///</summary>
		///<returns>WCF客户端代理。</returns>
        protected override ServiceClient CreateServerClientWithCertficate()
		{
		    // Each call constructs its own proxy; nothing is cached between calls.
		    ServiceClient serviceClient = new ServiceClient();
		    // WCF makes client credentials read-only once the channel is open, so the certificate
		    // is attached before the proxy is handed out.
		    serviceClient.ClientCredentials.ClientCertificate.Certificate = NetworkDeployed.NetworkDeployedHelper.CreateX509Certificate2();
            // The address returned for the constructed endpoint overwrites only that endpoint's
            // address; the binding and contract stay as constructed.
            serviceClient.Endpoint.Address = NetworkDeployed.NetworkDeployedHelper.GetEndPointAddress_Service(serviceClient.Endpoint);		    
		    return serviceClient;
		}
 		#endregion
		
        #region 架构属性		
        //RAWMATERIAL
		///<summary>
		/// 获取主键ID。
		///</summary>
		public override string KeyID
		{
			get
			{
				// With a key of 3, KeyID returns "3"; the text comes straight from the int.
				if (PropertyObject.RAWMATERIAL_ID.HasValue)
                {
                    return PropertyObject.RAWMATERIAL_ID.Value.ToString();
                }
                else
                {
                    // A missing key yields string.Empty, never null.
                    return string.Empty;
                }
			}
		}
        ///<summary>
		/// 获取或设置主键ID（密文）。
		/// <value>主键ID（密文）。</value>
		///</summary>
		public string RAWMATERIAL_ID_Encrypt
        {
			get
			{
				// Only the cipher-text field is read or written here; RAWMATERIAL_ID is a separate
				// field, and this class does not keep the two in step.
				return this.PropertyObject.RAWMATERIAL_ID_Encrypt;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_ID_Encrypt = value;				
			}			
        }
		///<summary>
		/// 获取或设置主键ID。
		/// <value>主键ID。</value>
		///</summary>
		public Nullable<int> RAWMATERIAL_ID
        {
			get
			{
				return this.PropertyObject.RAWMATERIAL_ID;
			}
			set
			{
				// Setting null makes KeyID empty and causes Exists, Select and Delete to throw
				// when they read .Value.
				this.PropertyObject.RAWMATERIAL_ID = value;				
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
				// RAWMATERIALBASE_ID and RAWMATERIAL_TYPEID are plain nullable ints; this class
				// does not look up or validate the records they refer to.
				this.PropertyObject.RAWMATERIALBASE_ID = value;				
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
		/// 获取或设置物料编码。
		/// <value>物料编码。</value>
		///</summary>
		public string RAWMATERIAL_CODE
        {
			get
			{
				return this.PropertyObject.RAWMATERIAL_CODE;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_CODE = value;				
			}			
        }
		///<summary>
		/// 获取或设置物料条码。
		/// <value>物料条码。</value>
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
		/// 获取或设置物料规格。
		/// <value>物料规格。</value>
		///</summary>
		public string RAWMATERIAL_RULE
        {
			get
			{
				return this.PropertyObject.RAWMATERIAL_RULE;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_RULE = value;				
			}			
        }
		///<summary>
		/// 获取或设置物料单位。
		/// <value>物料单位。</value>
		///</summary>
		public string RAWMATERIAL_UNIT
        {
			get
			{
				return this.PropertyObject.RAWMATERIAL_UNIT;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_UNIT = value;				
			}			
        }
		///<summary>
		/// 获取或设置采购价。
		/// <value>采购价。</value>
		///</summary>
		public Nullable<double> RAWMATERIAL_PURCHASEPRICE
        {
			get
			{
				return this.PropertyObject.RAWMATERIAL_PURCHASEPRICE;
			}
			set
			{
				// Stored as given; changing it does not update RAWMATERIAL_MAXPRICE,
				// RAWMATERIAL_MINPRICE or MARKET_PRICE.
				this.PropertyObject.RAWMATERIAL_PURCHASEPRICE = value;				
			}			
        }
		///<summary>
		/// 获取或设置采购价浮动率。
		/// <value>采购价浮动率。</value>
		///</summary>
		public Nullable<double> FLOATING_RATIO
        {
			get
			{
				// The ratio is kept apart from RAWMATERIAL_MAXPRICE; neither is computed from the
				// other here, so setting one leaves the other as it was.
				return this.PropertyObject.FLOATING_RATIO;
			}
			set
			{
				this.PropertyObject.FLOATING_RATIO = value;				
			}			
        }
		///<summary>
		/// 获取或设置采购价上限。
		/// <value>采购价上限。</value>
		///</summary>
		public Nullable<double> RAWMATERIAL_MAXPRICE
        {
			get
			{
				// Upper limit and lower limit are independent fields, and this class does not
				// check that the lower limit stays at or below the upper.
				return this.PropertyObject.RAWMATERIAL_MAXPRICE;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_MAXPRICE = value;				
			}			
        }
		///<summary>
		/// 获取或设置采购价下浮率。
		/// <value>采购价下浮率。</value>
		///</summary>
		public Nullable<double> DOWNWARDFLOATING_RATIO
        {
			get
			{
				// Like FLOATING_RATIO, this ratio is stored as given, and RAWMATERIAL_MINPRICE is
				// not recalculated when it changes.
				return this.PropertyObject.DOWNWARDFLOATING_RATIO;
			}
			set
			{
				this.PropertyObject.DOWNWARDFLOATING_RATIO = value;				
			}			
        }
		///<summary>
		/// 获取或设置采购价下限。
		/// <value>采购价下限。</value>
		///</summary>
		public Nullable<double> RAWMATERIAL_MINPRICE
        {
			get
			{
				// Passed through unchanged; null is kept as null.
				return this.PropertyObject.RAWMATERIAL_MINPRICE;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_MINPRICE = value;				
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
		/// 获取或设置状态。
		/// <value>状态。</value>
		///</summary>
		public Nullable<int> RAWMATERIAL_STATE
        {
			get
			{
				// The state is a nullable int whose values are not checked here. The same
				// applies to CHECK_STATE.
				return this.PropertyObject.RAWMATERIAL_STATE;
			}
			set
			{
				// Any int, or null, is stored as given.
				this.PropertyObject.RAWMATERIAL_STATE = value;				
			}			
        }
		///<summary>
		/// 获取或设置录入时间。
		/// <value>录入时间。</value>
		///</summary>
		public Nullable<DateTime> OPERATE_DATE
        {
			get
			{
				// A nullable DateTime here, while PRICEFLUCTUATION exposes OPERATE_DATE as a
				// nullable long, so values copied between the two models need converting.
				return this.PropertyObject.OPERATE_DATE;
			}
			set
			{
				this.PropertyObject.OPERATE_DATE = value;				
			}			
        }
		///<summary>
		/// 获取或设置原料描述。
		/// <value>原料描述。</value>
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
		/// 获取或设置单位换算。
		/// <value>单位换算。</value>
		///</summary>
		public Nullable<double> UNIT_COUNT
        {
			get
			{
				// A nullable double with no zero or sign check in this class; any division by it
				// happens elsewhere.
				return this.PropertyObject.UNIT_COUNT;
			}
			set
			{
				this.PropertyObject.UNIT_COUNT = value;				
			}			
        }
		///<summary>
		/// 获取或设置参考市价。
		/// <value>参考市价。</value>
		///</summary>
		public Nullable<double> MARKET_PRICE
        {
			get
			{
				return this.PropertyObject.MARKET_PRICE;
			}
			set
			{
				this.PropertyObject.MARKET_PRICE = value;				
			}			
        }
		///<summary>
		/// 获取或设置校核状态。
		/// <value>校核状态。</value>
		///</summary>
		public Nullable<short> CHECK_STATE
        {
			get
			{
				// A nullable short, so values beyond the short range need an explicit cast by the
				// caller before assignment.
				return this.PropertyObject.CHECK_STATE;
			}
			set
			{
				this.PropertyObject.CHECK_STATE = value;				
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
            // RAWMATERIAL_ID.Value throws InvalidOperationException when the key is null, so no
            // request is sent; with a key of 3, the int overload of Exists is called with 3.
            return this.Exists(this.RAWMATERIAL_ID.Value);
        }
        
        ///<summary>
        ///根据主键值刷新当前记录。
        ///</summary>
        ///<returns>true：刷新成功，false：刷新失败。</returns>
        ///<exception cref="TimeoutException">操作超时。</exception>
        ///<exception cref="CommunicationException">通信失败。</exception>
         public override bool Select()
        {
			// Refreshes this object through the key-taking Select overload and returns its result;
			// a null key throws first, as in Exists.
			return this.Select(this.RAWMATERIAL_ID.Value);
        }
        
        ///<summary>
        ///根据主键值删除一条记录。
        ///</summary>
        ///<exception cref="FaultException">操作失败。</exception>
        ///<exception cref="TimeoutException">操作超时。</exception>
        ///<exception cref="CommunicationException">通信失败。</exception>
        public override void Delete()
        {
            // Passes the current key to the Delete overload that takes it; a null key throws
            // InvalidOperationException, and no deletion is attempted.
            this.Delete(this.RAWMATERIAL_ID.Value);
        }
        #endregion
    }
}
