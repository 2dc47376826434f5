/*
 * Serializable per-recipient delivery record, linked to a sent message through Sendmessageid.
 * FiledType numbers seven fields, but ArrFields lists only the first five, Id to Remark, so
 * Reportstate (6) and Returnfaildreason (7) have no row. Messagequeueid, Operators, Passagewayid,
 * Returnstate, E1 and E2 are reached only through their properties.
 */
using System;

	/// <summary>
	///用于保存字段
	///编号
	///号码
	///状态
	///信息Id
	///说明
    /// </summary>
	[Serializable]
	public class SRSMS3_SendstateEntity
	{
		/// <summary>
		/// None = 0 stands for no field. Values 1 to 5 are one more than their ArrFields row, e.g.
		/// Mobile = 2 matches row 1.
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
            /// Mobile 号码
            /// </summary>
            ,
			Mobile = 2
            /// <summary>
            /// State 状态
            /// </summary>
            ,
			State = 3
            /// <summary>
            /// Sendmessageid 信息Id
            /// </summary>
            ,
			Sendmessageid = 4
            /// <summary>
            /// Remark 说明
            /// </summary>
            ,
			Remark = 5
            ,
            /// <summary>
            /// 状态报告
            /// </summary>
            Reportstate = 6,

            /// <summary>
            /// Returnfaildreason 失败原因
            /// </summary>
            Returnfaildreason=7

        }

		#region Private Vairables

		private int _id;
		private string _mobile = string.Empty;
		/// <summary>
		/// Has no initializer, so State reads null until set, unlike Mobile and Remark, which start
		/// empty.
		/// </summary>
		private string _state;
		private int _sendmessageid;
		private string _remark = "";

        private int _messagequeueid;
        private string _Operators = "";
        private string _Reportstate = "";
        private int _passagewayid;
        /// <summary>
        /// The later string fields start as "" except _e1 and _e2, which start null. Returnstate
        /// starts at 0.
        /// </summary>
        private int _returnstate = 0;
        private string returnfaildreason = "";
        private string _e1;
        private string _e2;

		#endregion


		/// <summary>
		/// Leaves State, E1 and E2 null and the other strings empty.
		/// </summary>
		public SRSMS3_SendstateEntity()
		{
		}


		#region 获取或设置 属性
		/// <summary>
		/// Sets only Id, Mobile, State and Sendmessageid. Every other field keeps its default.
		/// </summary>
		public SRSMS3_SendstateEntity(
			int id
			, string mobile
			,string state
			,int sendmessageid
			)
		{
			_id= id;
			_mobile= mobile;
			_state= state;
			_sendmessageid= sendmessageid;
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

		#region 获取或设置 Mobile 号码
		/// <summary>
		/// 号码
		/// </summary>
		public string Mobile
		{
			get
			{
				return _mobile;
			}
			set
			{
				_mobile = value;
			}
		}
		#endregion

		#region 获取或设置 State 状态
		/// <summary>
		/// 状态
		/// </summary>
		public string State
		{
			get
			{
				// Can return null when the parameterless constructor was used.
				return _state;
			}
			set
			{
				_state = value;
			}
		}
		#endregion

		#region 获取或设置 Sendmessageid 信息Id
		/// <summary>
		/// 信息Id
		/// </summary>
		public int Sendmessageid
		{
			get
			{
				return _sendmessageid;
			}
			set
			{
				_sendmessageid = value;
			}
		}
		#endregion

		#region 获取或设置 Remark 说明
		/// <summary>
		/// 说明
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

        #region 获取或设置 messagequeueid 队列ID

        /// <summary>
        /// 获取或设置队列iD
        /// </summary>
        public int Messagequeueid
        {
            get
            {
                return _messagequeueid;
            }
            set
            {
                _messagequeueid = value;
            }
        }
        #endregion

        #region 获取或设置 Operators 手机号码归属运营商

        /// <summary>
        /// 手机号码归属运营商
        /// </summary>
        public string Operators
        {
            get
            {
                return _Operators;
            }
            set
            {
                _Operators = value;
            }
        }
        #endregion

        #region 获取或设置 Reportstate 状态报告
        /// <summary>
        /// 状态报告
        /// </summary>
        public string Reportstate
        {
            get
            {
                return _Reportstate;
            }
            set
            {
                _Reportstate = value;
            }
        }
        #endregion

        #region 获取或设置 Passagewayid 通道
        /// <summary>
        /// 通道
        /// </summary>
        public int Passagewayid
        {
            // Not set by either constructor; reads 0 until assigned.
            get { return _passagewayid; }
            set { _passagewayid = value; }
        }

	    #endregion
        #region 获取或设置 Returnstate 下发状态

        /// <summary>
        ///  返回状态
        /// </summary>
        public int Returnstate
        {
            // Reads 0 until assigned; neither constructor sets it.
            get
            {
                return _returnstate;
            }
            set
            {
                _returnstate = value;
            }
        }
        #endregion

        #region 获取或设置 Returnfaildreason 失败原因
        /// <summary>
        /// 失败原因
        /// </summary>
        public string Returnfaildreason
        {
            get
            {
                // Reads "" until assigned; neither constructor sets it.
                return returnfaildreason;
            }
            set
            {
                returnfaildreason = value;
            }
        }
        #endregion

        #region  获取或设置 E1 用于临时保存随机码
        /// <summary>
        /// 用于临时保存随机码
        /// </summary>
        public string  E1
        {
           // Null until assigned, since _e1 has no initializer.
           get { return _e1; }
           set { _e1 = value; }
       }
        #endregion

        #region 获取或设置 E2 用于临时保存短信唯一编号
        /// <summary>
        /// 用于临时保存短信唯一编号
        /// </summary>
        public string E2
        {
            // Null until assigned, like E1.
            get { return _e2; }
            set { _e2 = value; }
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
			{"Mobile","号码"  },
			{"State","状态"  },
			{"Sendmessageid","信息Id"  },
			{"Remark","说明"  }
		};
		#endregion
	}
