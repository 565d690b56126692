/*
 * Carries system-wide settings as a data contract: dates, hour figures, password and audit values,
 * menu font, module switches and message options. Defaults are 180 for PswDaysChanges, 7 for
 * ExpiredDaysBossMessage, Unspecified for DefaultGender and empty strings for text. IsCutoff,
 * IsTimesheetEditModuleActive, ADIdentifier, ExpiredDaysBossMessage and IsAutoRecoding lack
 * DataMember, so DataContractSerializer does not carry them.
 */
using PelsaVik.Core.CommonTypes.Base;
using System;
using System.Runtime.Serialization;
using static PelsaVik.Core.CommonTypes.Common.CommonMethods;

namespace PelsaVik.Core.CommonTypes.PolySystem
{
	[Serializable]
	[DataContract]
	[KnownType(typeof(PolyObject))]
	public class SystemInfo : PolyObject
	{
		public SystemInfo()
		{
		}

		[DataMember]
		public bool IsAuditEnabled { get; set; }

		[DataMember]
		public decimal AuditDays { get; set; }

		/// <summary>
		/// The 180 is set only on construction. DataContractSerializer runs neither constructors
		/// nor initializers, so a deserialized object holds the transmitted value, or 0 when the
		/// member is absent.
		/// </summary>
		[DataMember]
		public int PswDaysChanges { get; set; } = 180;

		[DataMember]
		public System.DateTime FirstDay { get; set; }

		[DataMember]
		public decimal FTEWeeklyHours { get; set; }

		[DataMember]
		public decimal FTEDailyHours { get; set; }

		[DataMember]
		public string DefUnitStaffOrder { get; set; } = string.Empty;

		[DataMember]
		public System.DateTime YearBegDate { get; set; }

		[DataMember]
		public System.DateTime ReadOnlyDate { get; set; }

		[DataMember]
		public int MinPwdLength { get; set; }

		[DataMember]
		public int ProActTimeOut { get; set; }

		[DataMember]
		public CodeSetup.ScheduleCode MarkOutCode { get; set; }

		public bool IsCutoff { get; set; }

		[DataMember]
		public decimal MnuFontSize { get; set; }

		[DataMember]
		public string MnuFontName { get; set; } = string.Empty;

		[DataMember]
		public bool IsMnuCustomFont { get; set; }

		[DataMember]
		public bool IsSkipPrintStaffDisable { get; set; }

		[DataMember]
		public bool IsSchedCheckEnabled { get; set; }

		[DataMember]
		public string ErrorEmail { get; set; } = string.Empty;

		[DataMember]
		public int PrcID { get; set; }

		[DataMember]
		public string Version { get; set; } = string.Empty;

		[DataMember]
		
        public bool IsKeepPrevPwd { get; set; }

		[DataMember]
		public int UsrPasswordHistoryDeep { get; set; }

        [DataMember]
        public bool IsBOSSModuleActive { get; set; }
        [DataMember]
        public bool IsCheckingInOutModuleActive { get; set; }
        [DataMember]
        public bool IsProactLiteModuleActive { get; set; }

        [DataMember]
        public bool IsLeaveLinkModuleActive { get; set; }

        public bool IsTimesheetEditModuleActive { get; set; }

        [DataMember]
        public bool IsDatabaseReadOnly { get; set; }

        [DataMember]
        public bool IsSendBossMessageWhileEssApproved { get; set; }

        [DataMember]
        public bool IsSendBossMessageWhileEssRejected { get; set; }

        [DataMember]
        public bool IsSendBossMessageWhileAdjustmentChanged { get; set; }

        [DataMember]
        public bool IsSendBossMessageWhileAdjustmentNoteChanged { get; set; }

        [DataMember]
        public bool IsSendBossMessageWhileTSPropertiesAdjustmentChanged { get; set; }

        [DataMember]
        public bool IsSendBossMessageWhileTSPropertiesAdjustmentNoteChanged { get; set; }

        [DataMember]
        public Gender DefaultGender { get; set; } = Gender.Unspecified;
        public Identifier ADIdentifier { get; set; }

        /// <summary>
        /// Not a data member, so after DataContractSerializer deserialization it holds 0 rather
        /// than 7.
        /// </summary>
        public int ExpiredDaysBossMessage { get; set; } = 7;
        public bool IsAutoRecoding { get; set; }

        /// <summary>
        /// Values are fixed by the constructor, since both setters are private. ID is nullable
        /// whatever Enabled says.
        /// </summary>
        public class Identifier
        {
			public Identifier(bool enabled, int? id)
			{
				Enabled = enabled;
				ID = id;
			}
			public bool Enabled { get; private set; }
			public int? ID { get; private set; }
		}
	}
}
