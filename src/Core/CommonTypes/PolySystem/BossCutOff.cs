/*
 * Plain PolyObject subclass carrying two settable dates, Fortnight and AllowToEdit, with no logic.
 */
using System;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.PolySystem
{
    public sealed class BossCutOff : PolyObject
    {
        public BossCutOff() : base()
        { }

        public DateTime Fortnight { get; set; }
        public DateTime AllowToEdit { get; set; }
    }
}
