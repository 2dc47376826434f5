using System;

    /// <summary>
	///用于保存的字段
	///编号
	///父编号
	///标题
	///描述
	///序号
	///备注
	///类别
    /// </summary>
	[Serializable]
	public class SRWordbookEntity
	{
		/// <summary>
		/// Each value minus one is the ArrFields row for that field, e.g. Id = 1 is row 0 and Dtype
		/// = 7 is row 6.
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
            /// Pid 父编号
            /// </summary>
            ,
			Pid = 2
            /// <summary>
            /// Title 标题
            /// </summary>
            ,
			Title = 3
            /// <summary>
            /// Description 描述
            /// </summary>
            ,
			Description = 4
            /// <summary>
            /// Ordernumber 序号
            /// </summary>
            ,
			Ordernumber = 5
            /// <summary>
            /// Remark 备注
            /// </summary>
            ,
			Remark = 6
            /// <summary>
            /// Dtype 类别
            /// </summary>
            ,
			Dtype = 7

		}

		#region Private Vairables

		private int _id;
		private int _pid;
		private string _title = string.Empty;
		private string _description = string.Empty;
		/// <summary>
		/// Ordernumber has no range or uniqueness rule here. Zero, negatives and repeated values
		/// are all accepted.
		/// </summary>
		private int _ordernumber;
		private string _remark = string.Empty;
		private string _dtype = string.Empty;

		#endregion


        public SRWordbookEntity()
        {
        }

		#region 获取或设置 属性
        /// <summary>
        /// Arguments are stored as given, so a null string replaces the empty default.
        /// </summary>
        public SRWordbookEntity(
			int id
			,int pid
			,string title
			,string description
			,int ordernumber
			,string remark
			,string dtype
			)
		{
			_id= id;
			_pid= pid;
			_title= title;
			_description= description;
			_ordernumber= ordernumber;
			_remark= remark;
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

		#region 获取或设置 Title 标题
		/// <summary>
		/// 标题
		/// </summary>
		public string Title
		{
			get
			{
				return _title;
			}
			set
			{
				_title = value;
			}
		}
		#endregion

		#region 获取或设置 Description 描述
		/// <summary>
		/// 描述
		/// </summary>
		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				_description = value;
			}
		}
		#endregion

		#region 获取或设置 Ordernumber 序号
		/// <summary>
		/// 序号
		/// </summary>
		public int Ordernumber
		{
			get
			{
				return _ordernumber;
			}
			set
			{
				_ordernumber = value;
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

		#region 获取或设置 Dtype 类别
		/// <summary>
		/// 类别
		/// </summary>
		public string Dtype
		{
			get
			{
				return _dtype;
			}
			set
			{
				_dtype = value;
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
			{"Pid","父编号"  },
			{"Title","标题"  },
			{"Description","描述"  },
			{"Ordernumber","序号"  },
			{"Remark","备注"  },
			{"Dtype","类别"  }
		};
		#endregion

	}
