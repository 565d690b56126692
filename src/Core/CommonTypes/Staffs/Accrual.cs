/*
 * Defines accrual records. AccrualCode holds the name, calculation unit (none, hours or days) and
 * EmNumber of an accrual type, and Accrual extends it with the dated decimal value booked for one
 * staff member and accrual type. The default constructors reset their own fields to empty or zero
 * values. Accrual adds a copy constructor, an ID-based comparer and a factory for sorting by a
 * named property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes.Staffs
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class AccrualCode : PolyObject
    {
        public AccrualCode()
        {
            Initialize();
        }

        [DataMember]
        public CalculationType CalcType { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string EmNumber { get; set; }

        private void Initialize()
        {
            Name = String.Empty;
            CalcType = CalculationType.None;
            EmNumber = String.Empty;
        }

        public enum CalculationType
        {
            None,
            Hours,
            Days
        }
    }

    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class Accrual : AccrualCode, IComparer<Accrual>, IAllowSortByProperty<Accrual>
    {
        /// <summary>
        /// Runs after the AccrualCode constructor has already reset Name, CalcType and EmNumber, so
        /// the two private Initialize methods apply in base-then-derived order.
        /// </summary>
        public Accrual()
        {
            Initialize();
        }

       /// <summary>
       /// Copies each field one by one. A null source leaves the base defaults in place, and
       /// Accrual's own fields keep their CLR defaults, which match what Initialize would set.
       /// </summary>
       public Accrual(Accrual accrual)
       {
           if (accrual != null)
           { 
               AccrualTypeID = accrual.AccrualTypeID;
               CalcType = accrual.CalcType;
               Code = accrual.Code;
               Date = accrual.Date;
               Descriptor = accrual.Descriptor;
               EmNumber = accrual.EmNumber;
               ID = accrual.ID;
               IsActive = accrual.IsActive;
               Name = accrual.Name;
               StaffID = accrual.StaffID;
               State = accrual.State;
               Value = accrual.Value;
           }
      }

        [DataMember]
        public DateTime Date { get; set; }
        [DataMember]
        public decimal Value { get; set; }
        [DataMember]
        public int StaffID { get; set; }
        [DataMember]
        public int AccrualTypeID { get; set; }
        

        private void Initialize()
        {
            Date = DateTime.MinValue;
            Value = decimal.Zero;
            StaffID = 0;
            AccrualTypeID = 0;
        }

        /// <summary>
        /// Orders by ID through the sign of the difference. IDs 7 and 3 give 4, so x sorts after y.
        /// Either argument being null throws ArgumentNullException.
        /// </summary>
        public int Compare(Accrual x, Accrual y)
        {
            if (x == null) throw new ArgumentNullException("x");
            if (y == null) throw new ArgumentNullException("y");
            return (x.ID - y.ID);
        }

        public IComparer<Accrual> GetComparer(string propertyName, ListSortDirection direction)
        {
            return new PropertyComparer<Accrual>(propertyName, direction);
        }
    }
}
