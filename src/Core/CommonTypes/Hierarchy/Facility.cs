/*
 * Ordered hierarchy entity owning a list of divisions. The list starts as null rather than empty,
 * so callers must check Divisions before enumerating it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Hierarchy
{
	[KnownType(typeof(PolyObject))]
	[DataContract]
	[Serializable]
	public class Facility : PolyOrderedObject
	{
		[DataMember]
		public List<Division> Divisions { get; set; }

		public Facility()
		{
			Initialize();
		}

		void Initialize()
		{
			Divisions = null;
		}
	}
}
