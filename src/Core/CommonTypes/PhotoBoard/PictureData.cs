/*
 * Carries the identity of a stored picture (its context, name and hash string) and, in
 * PictureDataEx, also an extension and a content stream.
 */
using PelsaVik.Core.CommonTypes.Extentions;
using System;
using System.IO;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.PhotoBoard {
	[Serializable]
	[DataContract]
	public class PictureData {
		[DataMember]
		public DatabaseContextIndexed DatabaseContext { get; private set; }
		[DataMember]
		public string PictureName { get; private set; }
		[DataMember]
		public string PictureHashCode { get; set; }

		public PictureData(DatabaseContextIndexed databaseContext, string pictureName, string pictureHashCode) {
			DatabaseContext = databaseContext;
			PictureName = pictureName;
			PictureHashCode = pictureHashCode;
		}
	}

	[Serializable]
	[DataContract]
	public class PictureDataEx : PictureData {
		/// <summary>
		/// Extention and Picture are not set by the constructor and stay null until assigned.
		/// </summary>
		[DataMember]
		public string Extention { get; set; }
		[DataMember]
		public MemoryStream Picture { get; set; }

		/// <summary>
		/// The null check runs inside the base-constructor arguments, because a body here would run
		/// only after base(...) had already dereferenced picData; it throws ArgumentNullException
		/// first.
		/// </summary>
		public PictureDataEx(PictureData picData) : base(PassThroughNonNull(picData).DatabaseContext, PassThroughNonNull(picData).PictureName,PassThroughNonNull(picData).PictureHashCode) { }

		private static PictureData PassThroughNonNull(PictureData pictureData) {
			if (pictureData == null)
				throw new ArgumentNullException(nameof(pictureData));
			return pictureData;
		}
	}
}
