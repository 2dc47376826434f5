/*
 * Serializable record of one outgoing message with thirteen core fields. FiledType numbers those
 * fields 1 to 13 in the same order as the full constructor's parameters and the ArrFields rows, so
 * field n is row n - 1. Smsgroupnumber, Smsgroupuser and Priority are outside that scheme and are
 * reached only through their properties. Strings start empty, numbers start at 0 and dates start
 * at 2000-01-01.
 */
using System;

    /// <summary>
	///用于保存的字段
	///编号
	///添加时间
	///电话号码
	///号码数量
	///内容
	///内容数量
	///状态（早稿、审核中、发送中、已发送）
	///通道
	///发送类型(立即发、定时、节假日)
	///发送时间
	///备注
	///用户
	///类别（短信、彩信）
    /// </summary>
	[Serializable]
	public class SRSMS3_SendmessageEntity
	{
		/// <summary>
		/// None = 0 stands for no field. Each other value is one more than its ArrFields row, e.g.
		/// Content = 5 matches row 4, {"Content","内容"}.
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
            /// Adddate 添加时间
            /// </summary>
            ,
			Adddate = 2
            /// <summary>
            /// Numbers 电话号码
            /// </summary>
            ,
			Numbers = 3
            /// <summary>
            /// Numberscount 号码数量
            /// </summary>
            ,
			Numberscount = 4
            /// <summary>
            /// Content 内容
            /// </summary>
            ,
			Content = 5
            /// <summary>
            /// Contentcount 内容数量
            /// </summary>
            ,
			Contentcount = 6
            /// <summary>
            /// State 状态（早稿、审核中、发送中、已发送）
            /// </summary>
            ,
			State = 7
            /// <summary>
            /// Passagewayid 通道
            /// </summary>
            ,
			Passagewayid = 8
            /// <summary>
            /// Sendtype 发送类型(立即发、定时、节假日)
            /// </summary>
            ,
			Sendtype = 9
            /// <summary>
            /// Senddate 发送时间
            /// </summary>
            ,
			Senddate = 10
            /// <summary>
            /// Remark 备注
            /// </summary>
            ,
			Remark = 11
            /// <summary>
            /// Userid 用户
            /// </summary>
            ,
			Userid = 12
            /// <summary>
            /// Dtype 类别（短信、彩信）
            /// </summary>
            ,
			Dtype = 13

		}

		#region Private Vairables

		private int _id;
		/// <summary>
		/// Dates start at 2000-01-01 rather than DateTime.MinValue; the query reader in SRRequest
		/// uses the same date as its fallback.
		/// </summary>
		private DateTime _adddate = new DateTime(2000,1,1);
		/// <summary>
		/// Strings start empty rather than null. Either constructor or a setter can still store
		/// null.
		/// </summary>
		private string _numbers = string.Empty;
		private int _numberscount;
		private string _content = string.Empty;
		private int _contentcount;
		private string _state = string.Empty;
		private int _passagewayid;
		private string _sendtype = string.Empty;
		private DateTime _senddate = new DateTime(2000,1,1);
		private string _remark = string.Empty;
		private int _userid;
		private string _dtype = string.Empty;

        /// <summary>
        /// This field and the two after it have no FiledType value, no constructor parameter and no
        /// ArrFields row.
        /// </summary>
        private string _Smsgroupnumber = "";
        private int _Smsgroupuser;
        private int _Priority;

		#endregion


        /// <summary>
        /// Leaves every field at the defaults declared above; values are then filled in through the
        /// properties.
        /// </summary>
        public SRSMS3_SendmessageEntity()
        {
        }

		#region 获取或设置 属性
        /// <summary>
        /// Takes the thirteen core fields in FiledType order and stores them unchecked.
        /// Smsgroupnumber, Smsgroupuser and Priority keep "", 0 and 0.
        /// </summary>
        public SRSMS3_SendmessageEntity(
			int id
			,DateTime adddate
			,string numbers
			,int numberscount
			,string content
			,int contentcount
			,string state
			,int passagewayid
			,string sendtype
			,DateTime senddate
			,string remark
			,int  userid
			,string dtype
			)
		{
			_id= id;
			_adddate= adddate;
			// Numbers and Numberscount are stored separately; nothing here derives one from the
			// other.
			_numbers= numbers;
			_numberscount= numberscount;
			_content= content;
			_contentcount= contentcount;
			_state= state;
			_passagewayid= passagewayid;
			_sendtype= sendtype;
			_senddate= senddate;
			_remark= remark;
			_userid = userid;
			_dtype= dtype;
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

		#region 获取或设置 Numbers 电话号码
		/// <summary>
		/// 电话号码
		/// </summary>
		public string Numbers
		{
			get
			{
				return _numbers;
			}
			// Stores the text as given. Numberscount is not recalculated from it.
			set
			{
				_numbers = value;
			}
		}
		#endregion

		#region 获取或设置 Numberscount 号码数量
		/// <summary>
		/// 号码数量
		/// </summary>
		public int Numberscount
		{
			get
			{
				return _numberscount;
			}
			set
			{
				_numberscount = value;
			}
		}
		#endregion

		#region 获取或设置 Content 内容
		/// <summary>
		/// 内容
		/// </summary>
		public string Content
		{
			get
			{
				return _content;
			}
			// Contentcount is not updated when the content changes.
			set
			{
				_content = value;
			}
		}
		#endregion

		#region 获取或设置 Contentcount 内容数量
		/// <summary>
		/// 内容数量
		/// </summary>
		public int Contentcount
		{
			get
			{
				return _contentcount;
			}
			set
			{
				_contentcount = value;
			}
		}
		#endregion

		#region 获取或设置 State 状态（早稿、审核中、发送中、已发送）
		/// <summary>
		/// 状态（早稿、审核中、发送中、已发送）
		/// </summary>
		public string State
		{
			get
			{
				return _state;
			}
			// Any string is accepted. The states listed in the summary are not enforced here.
			set
			{
				_state = value;
			}
		}
		#endregion

		#region 获取或设置 Passagewayid 通道
		/// <summary>
		/// 通道
		/// </summary>
		public int Passagewayid
		{
			get
			{
				return _passagewayid;
			}
			set
			{
				_passagewayid = value;
			}
		}
		#endregion

		#region 获取或设置 Sendtype 发送类型(立即发、定时、节假日)
		/// <summary>
		/// 发送类型(立即发、定时、节假日)
		/// </summary>
		public string Sendtype
		{
			get
			{
				return _sendtype;
			}
			// Any string is accepted. The send types in the summary are not checked.
			set
			{
				_sendtype = value;
			}
		}
		#endregion

		#region 获取或设置 Senddate 发送时间
		/// <summary>
		/// 发送时间
		/// </summary>
		public DateTime Senddate
		{
			get
			{
				return _senddate;
			}
			// Until set, the value is the 2000-01-01 default.
			set
			{
				_senddate = value;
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

		#region 获取或设置 Userid 用户
		/// <summary>
		/// 用户
		/// </summary>
		public int Userid
		{
			get
			{
				return _userid;
			}
			set
			{
				_userid = value;
			}
		}
		#endregion

		#region 获取或设置 Dtype 类别（短信、彩信）
		/// <summary>
		/// 类别（短信、彩信）
		/// </summary>
		public string Dtype
		{
			get
			{
				return _dtype;
			}
			// Any string is accepted as the category.
			set
			{
				_dtype = value;
			}
		}
		#endregion

        #region 创建短信编号 Smsgroupnumber
        /// <summary>
        /// 创建短信编号
        /// </summary>
        public string Smsgroupnumber
        {
            get
            {
                return _Smsgroupnumber;
            }
            // Not set by the full constructor; reads "" until assigned.
            set
            {
                _Smsgroupnumber = value;
            }
        }
        #endregion

        #region 获取或设置 Smsgroupuser 发送用户　发送时使用
        /// <summary>
        /// 发送用户
        /// </summary>
        public int Smsgroupuser
        {
            get
            {
                return _Smsgroupuser;
            }
            // Not set by the full constructor; reads 0 until assigned.
            set
            {
                _Smsgroupuser = value;
            }
        }
        #endregion

        #region 获取或设置 Priority 权重　发送时使用
        /// <summary>
        /// 权重
        /// </summary>
        public int Priority
        {
            get
            {
                return _Priority;
            }
            // A plain int with no range enforced; reads 0 until assigned.
            set
            {
                _Priority = value;
            }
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
			{"Adddate","添加时间"  },
			{"Numbers","电话号码"  },
			{"Numberscount","号码数量"  },
			{"Content","内容"  },
			{"Contentcount","内容数量"  },
			{"State","状态（早稿、审核中、发送中、已发送）"  },
			{"Passagewayid","通道"  },
			{"Sendtype","发送类型(立即发、定时、节假日)"  },
			{"Senddate","发送时间"  },
			{"Remark","备注"  },
			{"Userid","用户"  },
			{"Dtype","类别（短信、彩信）"  }
		};
		#endregion

	}
