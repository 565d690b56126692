/*
 * Serializable data-contract hierarchy type that adds no members or behaviour to PolyObject.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Hierarchy
{
	[KnownType(typeof(PolyObject))]
	[DataContract]
	[Serializable]
	public class Cluster : PolyObject
	{
		public Cluster()
		{
		}
	}
}
