/*
 * Common base for photo board objects: each starts with empty Code and Descriptor, a fresh ID and
 * the Unchanged state, and subclasses must supply Clone and Copy. In the subclasses shown, Clone
 * keeps the ID, while Copy goes through MemberwiseClone<T>, which assigns a new one.
 */
using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.PhotoBoard {

	[Serializable]
	[DataContract]
	public abstract class PhotoObjectBase : ICloneable {
		[NonSerialized]
		public const string cNew = "<New PhotoBoard>";

		protected PhotoObjectBase() {
			Code = string.Empty;
			Descriptor = string.Empty;
			ID = Guid.NewGuid();
			State = ObjectState.Unchanged;
		}

		public abstract object Clone();
		public abstract object Copy();

		[Flags]
		[Serializable]
		public enum ObjectState  : byte {
			/// <summary>
			/// Flags combine: Added | Modified is 3, and HasFlag(Deleted) tests the value 4.
			/// </summary>
			Unchanged = 0,
			Added = 1,
			Modified = 1 << 1,
			Deleted = 1 << 2
		}

		#region Properties
		[DataMember]
		public string Code { get; set; }
		[DataMember]
		public string Descriptor { get; set; }
		[DataMember]
		public Guid ID { get; private set; }
		[DataMember]
		public ObjectState State { get; set; }
		#endregion

		#region protected Methods
		protected T MemberwiseClone<T>() where T : PhotoObjectBase {
			var val = MemberwiseClone() as T;
			val.ID = Guid.NewGuid();
			return val;
		}
		#endregion
	}
}
