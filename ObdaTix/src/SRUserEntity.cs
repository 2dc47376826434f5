using System;

    /// <summary>
	///用于保存字段
	///编号
	///组
	///父编号
	///用户名
	///密码
	///上次登陆IP
	///上次登陆日期
	///本次登陆IP
	///本次登陆日期
	///公司名
	///公司地址
	///联系人姓名
	///联系人手机
	///固定电话
	///签名
	///QQ
	///邮箱
	///备注
	///白名单
	///添加时间
	///是否有效
	///KL
	///通道
	///是否需要审核
    /// </summary>
	[Serializable]
	public class SRUserEntity
	{
		/// <summary>
		/// Each value minus one is the ArrFields row for that field. The 24 values map to rows 0 to
		/// 23, e.g. Isaudit = 24 is row 23.
		/// </summary>
		public enum FiledType
		{
			None = 0
            /// <summary>
            /// Id 编号
            /// </summary>
            ,
			Id = 1
            /// <summary>
            /// Groupid 组
            /// </summary>
            ,
			Groupid = 2
            /// <summary>
            /// Pid 父编号
            /// </summary>
            ,
			Pid = 3
            /// <summary>
            /// Loginname 用户名
            /// </summary>
            ,
			Loginname = 4
            /// <summary>
            /// Pwd 密码
            /// </summary>
            ,
			Pwd = 5
            /// <summary>
            /// Lastloginip 上次登陆IP
            /// </summary>
            ,
			Lastloginip = 6
            /// <summary>
            /// Lastlogindate 上次登陆日期
            /// </summary>
            ,
			Lastlogindate = 7
            /// <summary>
            /// Loginip 本次登陆IP
            /// </summary>
            ,
			Loginip = 8
            /// <summary>
            /// Logindate 本次登陆日期
            /// </summary>
            ,
			Logindate = 9
            /// <summary>
            /// Companyname 公司名
            /// </summary>
            ,
			Companyname = 10
            /// <summary>
            /// Companyaddress 公司地址
            /// </summary>
            ,
			Companyaddress = 11
            /// <summary>
            /// Conectname 联系人姓名
            /// </summary>
            ,
			Conectname = 12
            /// <summary>
            /// Conectmobile 联系人手机
            /// </summary>
            ,
			Conectmobile = 13
            /// <summary>
            /// Conectphone 固定电话
            /// </summary>
            ,
			Conectphone = 14
            /// <summary>
            /// Fax 签名
            /// </summary>
            ,
			Fax = 15
            /// <summary>
            /// Qq QQ
            /// </summary>
            ,
			Qq = 16
            /// <summary>
            /// Email 邮箱
            /// </summary>
            ,
			Email = 17
            /// <summary>
            /// Remark 备注
            /// </summary>
            ,
			Remark = 18
            /// <summary>
            /// Writelist 白名单
            /// </summary>
            ,
			Writelist = 19
            /// <summary>
            /// Adddate 添加时间
            /// </summary>
            ,
			Adddate = 20
            /// <summary>
            /// Enable 是否有效
            /// </summary>
            ,
			Enable = 21
            ,
			/// <summary>
			/// KL has an empty description in ArrFields. Any code that shows those descriptions
			/// shows nothing for this field.
			/// </summary>
			KL = 22
            /// <summary>
            /// Passageways 通道
            /// </summary>
            ,
			Passageways = 23
            /// <summary>
            /// Isaudit 是否需要审核
            /// </summary>
            ,
			Isaudit = 24

		}

		#region Private Vairables

		private int _id;
		private int _groupid;
		private int _pid;
		private string _loginname = string.Empty;
		private string _pwd = string.Empty;
		private string _lastloginip = string.Empty;
		/// <summary>
		/// Lastlogindate, Logindate and Adddate all default to 1 Jan 1999, not 2000 as in the
		/// message record.
		/// </summary>
		private DateTime _lastlogindate = new DateTime(1999,1,1);
		private string _loginip = string.Empty;
		private DateTime _logindate = new DateTime(1999,1,1);
		private string _companyname = string.Empty;
		private string _companyaddress = string.Empty;
		private string _conectname = string.Empty;
		private string _conectmobile = string.Empty;
		private string _conectphone = string.Empty;
		private string _fax = string.Empty;
		private string _qq = string.Empty;
		private string _email = string.Empty;
		private string _remark = string.Empty;
		private string _writelist = string.Empty;
		private DateTime _adddate = new DateTime(1999,1,1);
		/// <summary>
		/// Enable starts false, so a user built with the parameterless constructor counts as not
		/// enabled until it is set.
		/// </summary>
		private bool _enable;
       
	    private string _kL = string.Empty;
	    private string _passageways = string.Empty;
	    /// <summary>
	    /// Neither constructor sets Isaudit. It stays false until assigned through the property.
	    /// </summary>
	    private bool _isaudit = false;
	    #endregion


        /// <summary>
        /// Strings start empty, the three dates start at 1 Jan 1999, and Enable and Isaudit start
        /// false.
        /// </summary>
        public SRUserEntity()
        {
        }

        #region Public Properties
        /// <summary>
        /// Takes 23 values in ArrFields order up to Passageways. Isaudit is left out and keeps
        /// false. Strings are stored as given, so null replaces the empty default.
        /// </summary>
        public SRUserEntity(
			int id
			,int groupid
			,int  pid
			,string loginname
			,string pwd
			,string lastloginip
			,DateTime lastlogindate
			,string loginip
			,DateTime logindate
			,string companyname
			,string companyaddress
			,string conectname
			,string conectmobile
			,string conectphone
			,string fax
			,string qq
			,string email
			,string remark
			,string writelist
			,DateTime adddate
			,bool enable
            ,string kL
            ,string passageways
			)
		{
			_id= id;
			_groupid= groupid;
			_pid= pid;
			_loginname= loginname;
			_pwd= pwd;
			_lastloginip= lastloginip;
			_lastlogindate= lastlogindate;
			_loginip= loginip;
			_logindate= logindate;
			_companyname= companyname;
			_companyaddress= companyaddress;
			_conectname= conectname;
			_conectmobile= conectmobile;
			_conectphone= conectphone;
			_fax= fax;
			_qq= qq;
			_email= email;
			_remark= remark;
			_writelist= writelist;
			_adddate= adddate;
			_enable= enable;
            _kL = kL;
            _passageways = passageways;
        }
		#endregion

		#region 获取或设置 Id 编号
		/// <summary>
		/// 编号
		/// </summary>
		public int Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}
		#endregion

		#region 获取或设置 Groupid 组
		/// <summary>
		/// 组
		/// </summary>
		public int Groupid
		{
			get
			{
				return _groupid;
			}
			set
			{
				_groupid = value;
			}
		}
		#endregion

		#region 获取或设置 Pid 父编号
		/// <summary>
		/// 父编号
		/// </summary>
		public int Pid
		{
			get
			{
				return _pid;
			}
			set
			{
				_pid = value;
			}
		}
		#endregion

		#region 获取或设置 Loginname 用户名
		/// <summary>
		/// 用户名
		/// </summary>
		public string Loginname
		{
			get
			{
				return _loginname;
			}
			set
			{
				_loginname = value;
			}
		}
		#endregion

		#region 获取或设置 Pwd 密码
		/// <summary>
		/// 密码
		/// </summary>
		public string Pwd
		{
			get
			{
				return _pwd;
			}
			set
			{
				_pwd = value;
			}
		}
		#endregion

		#region 获取或设置 Lastloginip 上次登陆IP
		/// <summary>
		/// 上次登陆IP
		/// </summary>
		public string Lastloginip
		{
			get
			{
				return _lastloginip;
			}
			set
			{
				_lastloginip = value;
			}
		}
		#endregion

		#region 获取或设置 Lastlogindate 上次登陆日期
		/// <summary>
		/// 上次登陆日期
		/// </summary>
		public DateTime Lastlogindate
		{
			get
			{
				return _lastlogindate;
			}
			set
			{
				_lastlogindate = value;
			}
		}
		#endregion

		#region 获取或设置 Loginip 本次登陆IP
		/// <summary>
		/// 本次登陆IP
		/// </summary>
		public string Loginip
		{
			get
			{
				return _loginip;
			}
			set
			{
				_loginip = value;
			}
		}
		#endregion

		#region 获取或设置 Logindate 本次登陆日期
		/// <summary>
		/// 本次登陆日期
		/// </summary>
		public DateTime Logindate
		{
			get
			{
				return _logindate;
			}
			set
			{
				_logindate = value;
			}
		}
		#endregion

		#region 获取或设置 Companyname 公司名
		/// <summary>
		/// 公司名
		/// </summary>
		public string Companyname
		{
			get
			{
				return _companyname;
			}
			set
			{
				_companyname = value;
			}
		}
		#endregion

		#region 获取或设置 Companyaddress 公司地址
		/// <summary>
		/// 公司地址
		/// </summary>
		public string Companyaddress
		{
			get
			{
				return _companyaddress;
			}
			set
			{
				_companyaddress = value;
			}
		}
		#endregion

		#region 获取或设置 Conectname 联系人姓名
		/// <summary>
		/// 联系人姓名
		/// </summary>
		public string Conectname
		{
			get
			{
				return _conectname;
			}
			set
			{
				_conectname = value;
			}
		}
		#endregion

		#region 获取或设置 Conectmobile 联系人手机
		/// <summary>
		/// 联系人手机
		/// </summary>
		public string Conectmobile
		{
			get
			{
				return _conectmobile;
			}
			set
			{
				_conectmobile = value;
			}
		}
		#endregion

		#region 获取或设置 Conectphone 固定电话
		/// <summary>
		/// 固定电话
		/// </summary>
		public string Conectphone
		{
			get
			{
				return _conectphone;
			}
			set
			{
				_conectphone = value;
			}
		}
		#endregion

		#region 获取或设置 Fax 签名
		/// <summary>
		/// 签名
		/// </summary>
		public string Fax
		{
			get
			{
				return _fax;
			}
			set
			{
				_fax = value;
			}
		}
		#endregion

		#region 获取或设置 Qq QQ
		/// <summary>
		/// QQ
		/// </summary>
		public string Qq
		{
			get
			{
				return _qq;
			}
			set
			{
				_qq = value;
			}
		}
		#endregion

		#region 获取或设置 Email 邮箱
		/// <summary>
		/// 邮箱
		/// </summary>
		public string Email
		{
			get
			{
				return _email;
			}
			set
			{
				_email = value;
			}
		}
		#endregion

		#region 获取或设置 Remark 备注
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get
			{
				return _remark;
			}
			set
			{
				_remark = value;
			}
		}
		#endregion

		#region 获取或设置 Writelist 白名单
		/// <summary>
		/// 白名单
		/// </summary>
		public string Writelist
		{
			get
			{
				return _writelist;
			}
			set
			{
				_writelist = value;
			}
		}
		#endregion

		#region 获取或设置 Adddate 添加时间
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime Adddate
		{
			get
			{
				return _adddate;
			}
			set
			{
				_adddate = value;
			}
		}
		#endregion

		#region 获取或设置 Enable 是否有效
		/// <summary>
		/// 是否有效
		/// </summary>
		public bool Enable
		{
			get
			{
				return _enable;
			}
			set
			{
				_enable = value;
			}
		}
        #endregion
        #region 获取或设置 KL
	    /// <summary>
	    /// Any string is accepted, and the default is "". No description is attached in this file.
	    /// </summary>
	    public string KL
        {
	        get { return _kL; }
	        set { _kL = value; }
	    }
        #endregion
        #region 获取或设置 Passageways 通道
        /// <summary>
        /// 通道
        /// </summary>
        public string Passageways
	    {
	        get { return _passageways; }
	        set { _passageways = value; }
	    }
        #endregion
        #region 获取或设置 Isaudit 是否需要审核
        /// <summary>
        /// 是否需要审核
        /// </summary>
        public bool Isaudit {
	        get { return _isaudit; }
	        set { _isaudit = value; }
	    }
        #endregion

		#region 数组
		/// <summary>
		/// 数组
        /// 0:类名称
        /// 1.描述
		/// </summary>
		public static string[,] ArrFields =
		{
			{"Id","编号"  },
			{"Groupid","组"  },
			{"Pid","父编号"  },
			{"Loginname","用户名"  },
			{"Pwd","密码"  },
			{"Lastloginip","上次登陆IP"  },
			{"Lastlogindate","上次登陆日期"  },
			{"Loginip","本次登陆IP"  },
			{"Logindate","本次登陆日期"  },
			{"Companyname","公司名"  },
			{"Companyaddress","公司地址"  },
			{"Conectname","联系人姓名"  },
			{"Conectmobile","联系人手机"  },
			{"Conectphone","固定电话"  },
			{"Fax","签名"  },
			{"Qq","QQ"  },
			{"Email","邮箱"  },
			{"Remark","备注"  },
			{"Writelist","白名单"  },
			{"Adddate","添加时间"  },
			{"Enable","是否有效"  },
            {"KL", ""},
            {"Passageways","通道" },
            {"Isaudit","是否需要审核" }
		};
		#endregion
	}
