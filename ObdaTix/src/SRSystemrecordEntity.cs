using System;

    /// <summary>
	///用于保存的字段
	///编号
	///父编号
	///标题
	///描述
	///添加日期
	///备注
	///类别
    /// </summary>
	[Serializable]
	public class SRSystemrecordEntity
	{
		/// <summary>
		/// Each value minus one is the ArrFields row for that field, e.g. Id = 1 is row 0 and Ltype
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
            /// Adddate 添加日期
            /// </summary>
            ,
			Adddate = 5
            /// <summary>
            /// Remark 备注
            /// </summary>
            ,
			Remark = 6
            /// <summary>
            /// Ltype 类别
            /// </summary>
            ,
			Ltype = 7

		}

		#region Private Vairables

		private int _id;
		private int _pid;
		private string _title = string.Empty;
		private string _description = string.Empty;
		/// <summary>
		/// The default date here is 1 Jan 1999, while the message record uses 1 Jan 2000. A check
		/// for an unset date must use this class's value.
		/// </summary>
		private DateTime _adddate = new DateTime(1999,1,1);
		private string _remark = string.Empty;
		private string _ltype = string.Empty;

		#endregion


        public SRSystemrecordEntity()
        {
        }

		#region 获取或设置 属性
        /// <summary>
        /// Arguments are stored as given, with no null or range checks.
        /// </summary>
        public SRSystemrecordEntity(
			int id
			,int pid
			,string title
			,string description
			,DateTime adddate
			,string remark
			,string ltype
			)
		{
			_id= id;
			_pid= pid;
			_title= title;
			_description= description;
			_adddate= adddate;
			_remark= remark;
			_ltype= ltype;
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

		#region 获取或设置 Adddate 添加日期
		/// <summary>
		/// 添加日期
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

		#region 获取或设置 Ltype 类别
		/// <summary>
		/// 类别
		/// </summary>
		public string Ltype
		{
			get
			{
				return _ltype;
			}
			set
			{
				_ltype = value;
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
			{"Adddate","添加日期"  },
			{"Remark","备注"  },
			{"Ltype","类别"  }
		};
		#endregion

	}
