using PelsaVik.Core.CommonTypes.CustomAttributes;
using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Core.CommonTypes.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;

namespace PelsaVik.Core.CommonTypes.Base
{
    #region Using directives
    using System.Runtime.Serialization;
    #endregion
    /// <summary>
    /// Abstract pelsavik business object class that should be inherited 
    /// for any concrete pelsavik business (e.g. Department, Edition, etc).
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public abstract class PolyObject : IEqualityComparer<PolyObject>, INotifyPropertyChanged
    {
        #region Nested types
        /// <summary>
        /// Object state type (see <see cref="ObjectState"/>).
        /// </summary>
        [Serializable(), Flags]
        public enum ObjectState : byte
        {
            /// <summary>
            /// Object state is not changed.
            /// </summary>
            Unchanged = 0x00,
            /// <summary>
            /// Object is added.
            /// </summary>
            Added = 0x01,
            /// <summary>
            /// Object is modified.
            /// </summary>
            Modified = 0x02,
            /// <summary>
            /// Object is deleted.
            /// </summary>
            Deleted = 0x04
        }
        #endregion
        #region Constants
        /// <summary>
        /// Constant to designate undefined values or as a default value for simple data types.
        /// </summary>
        [NonSerialized]
        public const int NotSet = -1;

        /// <summary>
        /// Constant to separate note lines in 
        /// <see cref="PelsaVik.Core.CommonTypes.PackageItem.Note"/> string.
        /// </summary>
        [NonSerialized]
        public const string cNoteLineSeparator = ">>";

        /// <summary>
        /// Constant to designate new line carriage return symbol
        /// </summary>
        [NonSerialized]
        public const string cCarriageReturn = "\n";

        /// <summary>
        /// Constant to designate tabulation symbol
        /// </summary>
        [NonSerialized]
        public const string cTabulation = "\t";

        /// <summary>
        /// Constant for new PolyObject lines in wildcard console command
        /// </summary>
        [NonSerialized]
        public const string cNew = "<New>";

        #endregion
        #region Private fields
        // Object description
        private string  _descriptor;
        // PolyObject ID
        private int _id;

        private string _code;

        // Active / Not active state
        private bool _isActive;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor of the abstract base class
        /// </summary>
        protected PolyObject()
        {
            _id           = NotSet;
            _code         = string.Empty;
            _descriptor = string.Empty;
            _isActive     = true;

            // Assigning the backing fields directly, with State set last, keeps construction from
            // raising PropertyChanged or marking the object Modified.
            State = ObjectState.Unchanged;
        }

        /// <summary>
        /// Deserializing constructor for the abstract base class
        /// </summary>
        /// <param name="info">See <see cref="SerializationInfo"/>.</param>
        /// <param name="context">See <see cref="StreamingContext"/>.</param>
        protected PolyObject(SerializationInfo info, StreamingContext context)
        {
            // reset values
            if (info == null)
                throw new ArgumentNullException("info");

            // Keys and types must match those written by GetObjectData.
            _id          = (int)info.GetValue("_id", typeof(int));
            _code        = (string)info.GetValue("_code", typeof(string));
            _descriptor = (string)info.GetValue("_descriptor", typeof(string));
            _isActive    = (bool)info.GetValue("_isActive", typeof(bool));

            State = (ObjectState)info.GetValue("State", typeof(ObjectState));
        }

        /// <summary>
        /// Fills the <see cref="SerializationInfo"/> with the object data. 
        /// </summary>
        /// <param name="info"><see cref="SerializationInfo"/></param>
        /// <param name="context"><see cref="StreamingContext"/></param>
        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");

            // The keys written here are the ones the deserializing constructor reads back.
            info.AddValue("_id", _id);
            info.AddValue("_code", _code);
            info.AddValue("_descriptor", _descriptor);
            info.AddValue("_isActive", _isActive);

            info.AddValue("State", State);
        }
        #endregion
        #region Public properties
        /// <summary>
        /// PolyObject ID.
        /// </summary>
        [DataMember]
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                // The equality guard keeps a same-value assignment from raising PropertyChanged
                // and setting the Modified flag.
                if (_id != value)
                {
                    _id = value;
                    NotifyPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Short text code of the PolyObject.
        /// </summary>
        [DataMember]
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                // string.Equals is ordinal and case-sensitive, and null versus empty counts as a
                // change.
                if (!string.Equals(_code, value))
                {
                    _code = value;
                    NotifyPropertyChanged("Code");
                }
            }
        }
        /// <summary>
        /// Active (true) / not active (false) state of the PolyObject (<see cref="bool"/>).
        /// If present it is availble form the application specific lists.
        /// </summary>
        [DataMember]
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    NotifyPropertyChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Setting State directly raises no notification and never adds Modified by itself.
        /// </summary>
        [DataMember]
        public ObjectState State
        {
            get;
            set;
        }

        /// <summary>
        /// Full description of the PolyObject (<see cref="string"/>).
        /// </summary>
        [DataMember]
        public string Descriptor
        {
            get
            {
                return _descriptor;
            }
            set
            {
                if (!string.Equals(_descriptor, value))
                {
                    _descriptor = value;
                    NotifyPropertyChanged("Descriptor");
                }
            }
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Enumerates assembly properties of the pelsavik object.
        /// </summary>
        /// <returns><see cref="string"/></returns>
        public string AssemblyPropertiesString()
        {
            Type objType = GetType();
            var retVal = new StringBuilder();

            string propValue = String.Empty;
            
            var properties = objType.GetProperties();
            foreach (PropertyInfo pi in properties)
            {
                if (pi.CanRead)
                {
                    // Null values are written as the text "null" so every readable property yields
                    // one line.
                    if (pi.GetValue(this, null) != null)
                        propValue = pi.GetValue(this, null).ToString();
                    else
                        propValue = "null";
                    
                    retVal.AppendLine(
                        string.Format("Property type: {0}. Property name: {1}. Property value: {2}", 
                                       pi.PropertyType.Name, pi.Name, propValue));
                }
            }
            
            return retVal.ToString();
        }
        /// <summary>
        /// Sets a value of the property (by <paramref name="propertyName"/>)
        /// in the object.
        /// </summary>
        /// <param name="propertyName">PolyObject property name (<see cref="string"/>).</param>
        /// <param name="propertyValue">PolyObject property value (<see cref="string"/>).</param>
        public void SetProperty(string propertyName, string propertyValue)
        {
            if (!string.IsNullOrEmpty(propertyName))
            {
                // The lookup is case-sensitive, unlike FindValidationAttribute.
                PropertyInfo pi = GetType().GetProperty(propertyName);
                if (pi != null)
                {
                    // The string value is converted to the property's type. Unknown or read-only
                    // names are ignored.
                    if (pi.CanWrite)
                        pi.SetValue(this, TypeDescriptor.GetConverter(pi.PropertyType).ConvertFromInvariantString(propertyValue), null);
                }
            }
        }
        
        /// <summary>
        /// Gets a value of the property.
        /// </summary>
        /// <param name="propertyName">Property name (<see cref="string"/>).</param>
        /// <returns>Object property value.</returns>
        public object GetProperty(string propertyName)
        {
            if (!string.IsNullOrEmpty(propertyName))
            {
                PropertyInfo pi = GetType().GetProperty(propertyName);
                if (pi != null)
                {
                    if (pi.CanRead)
                        return pi.GetValue(this, null);
                }
            }

            return null;
        }

        /// <summary>
        /// Gets a list of properties.
        /// </summary>
        /// <returns>Property list (<see cref="List{PropertyInfo}"/>).</returns>
        public List<PropertyInfo> Properties()
        {
            return GetType().GetProperties().ToList();
        }

        /// <summary>
        /// Copies properties of <see cref="PolyObject"/> Source to Target object via standard reflection.
        /// </summary>
        /// <typeparam name="T">Object derived from <see cref="PolyObject"/>.</typeparam>
        /// <param name="source"><see cref="PolyObject"/> descendent source object.</param>
        /// <param name="target"><see cref="PolyObject"/> descendent target object.</param>
        public static void CopyProperties<T>(T source, T target)
            where T : PolyObject
        {
            if (source != null && target != null)
            {
                var sourceType = source.GetType();
                var targetType = target.GetType();

                // Copying happens only when both runtime types are identical. Otherwise the call
                // silently does nothing.
                if (sourceType == targetType)
                    foreach (var sourceProp in sourceType.GetProperties())
                        foreach (var targetProp in targetType.GetProperties())
                            if ((String.Compare(sourceProp.Name, targetProp.Name) == 0) &&
                                targetProp.CanWrite)
                            {
                                try
                                {
                                    // Every writable property is copied, including State, so the
                                    // target also takes the source's change flags. Reference
                                    // values are assigned, not copied.
                                    targetProp.SetValue(target, sourceProp.GetValue(source, null), null);
                                }
                                catch (IndexOutOfRangeException)
                                {
                                }
                                // Matching stops at the first target property with the same name.
                                break;
                            }
            }
        }
        #endregion
        #region Protected methods
        internal static PropertyInfo IsObjectPropertyValid<T>(T validationObject, out string message) where T : PolyObject
        {
            message = String.Empty;
            PropertyInfo retProp = null;

            if (validationObject != null)
            {
                // Properties are taken from the object's own type, so a derived class's string
                // properties are validated too.
                var allStringProperties = from prop in validationObject.GetType().GetProperties()
                                          where prop.PropertyType == typeof (System.String) && prop.CanRead
                                          select prop;

                string propValue = String.Empty;
                foreach (PropertyInfo pi in allStringProperties)
                {
                    // SingleOrDefault throws InvalidOperationException if a property carries more
                    // than one ValidationAttribute.
                    ValidationAttribute validationAttr = (from attr in Attribute.GetCustomAttributes(pi)
                                                          where attr is ValidationAttribute
                                                          select (ValidationAttribute) attr).SingleOrDefault();
                    if (validationAttr.IsNotNull())
                    {
                        // A null value is validated as an empty string, so a length pattern with a
                        // minimum above zero rejects null.
                        propValue = pi.GetValue(validationObject, null) == null ? 
                            String.Empty : pi.GetValue(validationObject, null).ToString();

                        // это необходимо для остановки проверки empty значений, вместо исключения из списка проверок
                        if (!String.IsNullOrEmpty(validationAttr.LengthPattern))
                        {
                            // The 100 ms match timeout throws RegexMatchTimeoutException out of
                            // this method rather than counting as a failure.
                            if (!System.Text.RegularExpressions.Regex.IsMatch(propValue, validationAttr.LengthPattern, System.Text.RegularExpressions.RegexOptions.None, 
                                                                              TimeSpan.FromMilliseconds(100)))
                            {
                                message = validationAttr.LengthPatternNotMatchMessage;
                                retProp = pi;
                                // The first failing rule stops the whole scan. Only one property
                                // and one message are ever reported, and properties after it go
                                // unchecked.
                                break;
                            }
                        }

                        // The format check runs only after the length check has passed.
                        if (!String.IsNullOrEmpty(validationAttr.FormatPattern))
                        {
                            if (!System.Text.RegularExpressions.Regex.IsMatch(propValue, validationAttr.FormatPattern, System.Text.RegularExpressions.RegexOptions.None,
                                                                              TimeSpan.FromMilliseconds(100)))
                            {
                                message = validationAttr.FormatPatternNotMatchMessage;
                                retProp = pi;
                                break;
                            }
                        }

                        // А если надо задать любые проверки на соответствие по шаблону, то этот шаблон должен содержать '.'.
                        // Обычно это, когда нужно проверить только на пробелы в SID. Именно по этому case в шаблоне нужно использовать '.{opt,min,max}'
                        // Этот параметр только игнорируется если не заполнен, как в случае с моделью продукции, где содержимое SID может быть и пробелом
                        if (validationAttr.NotOnlySpacePattern)
                        {
                            // A blank or whitespace-only value is reported with the length
                            // message, because the attribute has no separate message for this
                            // case.
                            if (String.IsNullOrWhiteSpace(propValue))
                            {
                                message = validationAttr.LengthPatternNotMatchMessage;
                                retProp = pi;
                                break;
                            }
                        }
                    }
                }
            }
            return retProp;
        }

        internal bool IsObjectValid<T>(T validationObject, out string message) where T : PolyObject
        {
            // The object is valid exactly when no property is returned. On success, message is
            // empty.
            return IsObjectPropertyValid<T>(validationObject, out message) == null;
        }

        /// <summary>
        /// Метод ищет значения аттрибутов для свойства по его имени как в проверяемом объекта. Если таковые не найдены,
        /// возвращается пустой тип аттрибута<see cref="ValidationAttribute"/>
        /// </summary>
        /// <typeparam name="T">Класс, объект которого будет проверятся</typeparam>
        /// <param name="fieldName">Имя свойства данного класса</param>
        /// <returns>Аттрибут свойства</returns>
        public static ValidationAttribute FindValidationAttribute<T>(string fieldName) where T : PolyObject
        {
            ValidationAttribute validAttr = null;

            if (!string.IsNullOrEmpty(fieldName))
            {
                // The name match ignores case. Two properties differing only by case make
                // SingleOrDefault throw.
                PropertyInfo propInfo = (from prop in typeof(T).GetProperties()
                                         where string.Compare(prop.Name, fieldName, true) == 0 
                                         select prop).SingleOrDefault();

                if (propInfo.IsNotNull())
                {
                    validAttr = (from attr in Attribute.GetCustomAttributes(propInfo)
                                 where attr is ValidationAttribute
                                 select (ValidationAttribute)attr).SingleOrDefault();
                }
            }

            return validAttr;
        }
        /// <summary>
        /// Метод производит поиск Max длинны строки в свойстве объекта по его имени.
        /// </summary>
        /// <typeparam name="T">Класс объекта с заданными аттрибутами для свойсвта</typeparam>
        /// <param name="fieldName">Название свойства в данном классе</param>
        /// <returns>Длину строки</returns>
        public static uint? GetMaxLength<T>(string fieldName) where T : PolyObject
        {
            uint? res = null;

            ValidationAttribute validAttr = FindValidationAttribute<T>(fieldName);
            if (validAttr != null)
            {
                string expr = validAttr.LengthPattern.Trim();
                uint maxLength;
                if (!string.IsNullOrEmpty(expr))
                {
                    // The maximum is the text between the last ',' (or '{' for an exact length)
                    // and the last '}'. For "^.{1,50}$" that is "50", for "^.{5}$" "5"; for an
                    // open bound such as "{3,}" the text is empty, TryParse fails and the result
                    // stays null.
                    int maxStart = Math.Max(expr.LastIndexOf(','), expr.LastIndexOf('{'));
                    if (uint.TryParse(expr.Substring(maxStart + 1,
                                                     expr.LastIndexOf('}') - maxStart - 1),
                                        out maxLength))
                        res = maxLength;
                }
            }

            return res;
        }
        /// <summary>
        /// Метод производит поиск Min длинны строки в свойстве объекта по его имени.
        /// </summary>
        /// <typeparam name="T">Класс объекта с заданными аттрибутами для свойсвта</typeparam>
        /// <param name="fieldName">Название свойства в данном классе</param>
        /// <returns>Длину строки</returns>
        public static uint? GetMinLength<T>(string fieldName) where T : PolyObject
        {
            uint? res = null;

            ValidationAttribute validAttr = FindValidationAttribute<T>(fieldName);
            if (validAttr != null)
            {
                string expr = validAttr.LengthPattern.Trim();
                uint minLength;
                if (!string.IsNullOrEmpty(expr))
                {
                    // The minimum is the text between the last '{' and the last ',', or the last
                    // '}' for an exact length. For "^.{1,50}$" that is "1"; for "^.{5}$", "5".
                    int minEnd = expr.LastIndexOf(',') > expr.LastIndexOf('{') ? expr.LastIndexOf(',') : expr.LastIndexOf('}');
                    if (uint.TryParse(expr.Substring(expr.LastIndexOf('{') + 1,
                                                     minEnd - expr.LastIndexOf('{') - 1),
                                        out minLength))
                        res = minLength;
                }
            }

            return res;
        }

        /// <summary>
        /// Метод производит поиск Max длинны строки в свойстве объекта по его имени.
        /// </summary>
        /// <param name="foundAttr">Указатель на найденный аттрибут</param>
        /// <returns>Длину строки</returns>
        public static int GetMaxLength(ValidationAttribute foundAttr)
        {
            var res = 0;

            if (foundAttr != null)
            {
                string expr = foundAttr.LengthPattern.Trim();
                uint maxLength;
                if (!string.IsNullOrEmpty(expr))
                {
                    // This is the same slice as the generic GetMaxLength, but it returns 0 instead
                    // of null when nothing parses.
                    int maxStart = Math.Max(expr.LastIndexOf(','), expr.LastIndexOf('{'));
                    if (uint.TryParse(expr.Substring(maxStart + 1,
                                                     expr.LastIndexOf('}') - maxStart - 1),
                                        out maxLength))
                        res = (int)maxLength;
                }
            }

            return res;
        }

        /// <summary>
        /// Метод производит поиск Format строки в свойстве объекта по его имени.
        /// </summary>
        /// <typeparam name="T">Класс объекта с заданными аттрибутами для свойсвта</typeparam>
        /// <param name="fieldName">Название свойства в данном классе</param>
        /// <returns>Format  строки</returns>
        public static string GetFormat<T>(string fieldName) where T : PolyObject
        {
            string res = string.Empty;

            ValidationAttribute validAttr = FindValidationAttribute<T>(fieldName);
            if (validAttr != null)
            {
                res = validAttr.Format;
            }

            return res;
        }

        /// <summary>
        /// Метод производит поиск Format строки в свойстве объекта по его имени.
        /// </summary>
        /// <typeparam name="T">Класс объекта с заданными аттрибутами для свойсвта</typeparam>
        /// <param name="fieldName">Название свойства в данном классе</param>
        /// <returns>Format  строки</returns>
        public static string GetFormatPattern<T>(string fieldName) where T : PolyObject
        {
            string res = string.Empty;

            ValidationAttribute validAttr = FindValidationAttribute<T>(fieldName);
            if (validAttr != null)
            {
                res = validAttr.FormatPattern;
            }

            return res;
        }

        /// <summary>
        /// Метод производит поиск регулярного выражения для строки в свойстве объекта по его имени.
        /// </summary>
        /// <typeparam name="T">Класс объекта с заданными аттрибутами для свойсвта</typeparam>
        /// <param name="fieldName">Название свойства в данном классе</param>
        /// <returns>Регулярное выражение строки</returns>
        public static string GetLengthPattern<T>(string fieldName) where T : PolyObject
        {
            string res = string.Empty;

            ValidationAttribute validAttr = FindValidationAttribute<T>(fieldName);
            if (validAttr != null)
            {
                res = validAttr.LengthPattern;
            }

            return res;
        }

        /// <summary>
        /// Метод производит поиск регулярного выражения для символов в строке объекта по его имени.
        /// </summary>
        /// <typeparam name="T">Класс объекта с заданными аттрибутами для свойсвта</typeparam>
        /// <param name="fieldName">Название свойства в данном классе</param>
        /// <returns>Регулярное выражение строки</returns>
        public static string GetAllowCharsPattern<T>(string fieldName) where T : PolyObject
        {
            string res = string.Empty;

            ValidationAttribute validAttr = FindValidationAttribute<T>(fieldName);
            if (validAttr != null)
            {
                res = validAttr.AllowCharsPattern;
            }

            return res;
        }
        #endregion

        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="x">The first object of PolyObject type.</param>
        /// <param name="y">The second object of PolyObject type.</param>
        /// <returns>True if the specified objects are equal; otherwise, false.</returns>
        public bool Equals(PolyObject x, PolyObject y)
        {
            if (x == null || y == null)
            {
                return false;
            }
            // Only positive IDs ever compare equal, so two objects with NotSet (-1) or 0 are
            // unequal even when x and y are the same instance. No other property takes part.
            return x.ID > 0 && y.ID > 0 && x.ID == y.ID; // We compare only by ID
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <param name="obj">The object for which to get a hash code.</param>
        /// <returns>A hash code for the specified object.</returns>
        public int GetHashCode(PolyObject obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            // The hash comes from ID, the only property that Equals compares.
            return obj.ID.GetHashCode();
        }

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Binding event.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        // Notifies the subscribers of modification.
        /// <summary>
        /// Notifying subscribers on property changes
        /// </summary>
        /// <param name="propertyName">Property name</param>
        protected void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                // State gains Modified only inside the subscriber check, so a change made while
                // nothing is bound still raises no event and leaves State untouched. Flags are
                // ORed, so an Added object becomes Added | Modified rather than losing Added.
                State |= ObjectState.Modified;
            }
        }

        #endregion


        #region Clonable

        /// <summary>
        /// Клонирование объекта
        /// </summary>
        /// <typeparam name="T"></typeparam>
        [Obsolete("Please use new parameterized method Clone")]
        public T Clone<T>() where T : PolyObject, new()
        {
            var tmpObj = new T();

            // The current instance's values are copied into the new T; properties that exist only
            // on a more derived type than T are left at their defaults.
            CopyProperties(tmpObj, typeof(T));

            return tmpObj;
        } 

        /// <summary>
        /// Сreates a clone object with the same field values.
        /// </summary>
        /// <param name="isCopyDeep"><see cref="bool"/> parameter indicated if we should create
        /// real (true) or shallow (false) copy of object.</param>
        /// <returns>Clone of the object.</returns>
        public virtual T Clone<T>(bool isCopyDeep) where T : PolyObject
        {
            // MemberwiseClone copies every field, including the PropertyChanged delegate, so the
            // clone notifies the same subscribers as the original. The as-cast yields null when
            // this object is not a T.
            T retVal = this.MemberwiseClone() as T;

            if (isCopyDeep)
            {
                // copy reference type fields
                var retValFields = GetType().GetRuntimeFields().Where(f => !f.IsStatic).ToList();

                if (!retValFields.IsNullOrEmpty())
                {
                    foreach (var field in retValFields)
                    {
                        // IsSubclassOf is strict, so a field declared exactly as PolyObject is
                        // skipped. Collections and other reference fields stay shared with the
                        // original even in a deep copy.
                        if (field.FieldType.IsSubclassOf(typeof (PolyObject)))
                        {
                            var polyRefField = field.GetValue(this) as PolyObject;
                            if (polyRefField.IsNotNull())
                            {
                                // Each nested PolyObject is cloned recursively with its own deep
                                // copy.
                                var cloneRefField = polyRefField.Clone<PolyObject>(true);
                                field.SetValue(retVal, cloneRefField);
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Copying simple properties from current instance object to the target instance.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="retVal">New cloned target instance.</param>
        /// <param name="type">Target instance type.</param>
        protected void CopyProperties<T>(T retVal, Type type) where T : PolyObject, new()
        {
            if (type != null)
            {
                // copy properties one by one of the current instance to cloned instance
                var retValProperties = type.GetProperties().ToList();

                if (retValProperties != null && retValProperties.Any())
                {
                    // copy all public properties of object
                    foreach (PropertyInfo pi in retValProperties.Where(p => p.CanWrite && p.CanRead))
                    {
                        // Writing through the public setters raises NotifyPropertyChanged on the
                        // new instance, so State becomes Modified only if that instance already
                        // has subscribers.
                        pi.SetValue(retVal, pi.GetValue(this, null), null);
                    }
                }

                var retValFields = type.GetFields().ToList();

                if (retValFields != null && retValFields.Any())
                {
                    // GetFields returns public fields only, so private backing fields are reached
                    // only through the property copy above.
                    foreach (FieldInfo fi in retValFields.Where(f => !f.IsStatic))
                    {
                        // copy all public fields only
                        fi.SetValue(retVal, fi.GetValue(this));
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Event arguments describing an item deleted from a list.
    /// </summary>
    /// <typeparam name="T"> Type derived from <see cref="PolyObject"/>.</typeparam>
    [Serializable]
    public class ListChangedEventArgsItemDeleted<T> : ListChangedEventArgs
        where T : PolyObject
    {
        private readonly T item;

        internal ListChangedEventArgsItemDeleted(T item, int index)
            : base(ListChangedType.ItemDeleted, index, index)
        {
            // A null item is rejected, so Item is never null for handlers.
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            this.item = item;
        }

        /// <summary>
        /// Gets item of PolyObject type.
        /// </summary>
        public T Item
        {
            get
            {
                return item;
            }
        }
    }

    /// <summary>
    /// Represents a collection extended binding list with sorting functionality.
    /// </summary>
    /// <typeparam name="T">PolyObject type values.</typeparam>
    [Serializable()]
    public class SortedBindingList<T> : BindingList<T>
        where T : PolyObject
    {
        /// <summary>
        /// Initializes a new instance of <see cref="SortedBindingList{T}"/> class.
        /// </summary>
        public SortedBindingList()
            : this(new List<T>())
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="SortedBindingList{T}"/> class with specified collection.
        /// </summary>
        /// <param name="list"><see cref="IList{PolyObject}"/> of PolyObject statically.</param>
        public SortedBindingList(IList<T> list)
            : base(list != null ? list : new List<T>())
        {
        }

        /// <summary>
        /// Sorts list of data.
        /// </summary>
        /// <param name="propertyName">Name of property on which performs sorting.</param>
        /// <param name="direction"><see cref="ListSortDirection"/>.</param>
        public void Sort(String propertyName, ListSortDirection direction)
        {
            //версия метода, упрощающую реализацию сортировки в различных окнах.
            // преобразует стринг в свойство сортируемого объекта с использованием интерфейса IAllowSortByProperty
            try
            {
                if (!string.IsNullOrEmpty(propertyName))
                {
                    // The parameterless constructor always supplies a List<T>. A list passed to
                    // the other constructor keeps its own type, so any other list is sorted as a
                    // copy and written back.
                    List<T> items = this.Items as List<T> ?? new List<T>(this.Items);

                    // A fresh T is created by its full type name just to get a comparer. This
                    // needs a public parameterless constructor; without one, or for an abstract T,
                    // CreateInstance throws MissingMethodException, which the catch below
                    // swallows. If T does not implement IAllowSortByProperty<T>, the cast gives
                    // null and nothing is sorted.
                    IAllowSortByProperty<T> comparerClass = typeof(T).Assembly.CreateInstance(typeof(T).ToString()) as IAllowSortByProperty<T>;

                

                    if (comparerClass != null)
                    {
                        IComparer<T> comparerByPropertyInfo = comparerClass.GetComparer(propertyName, direction);
                        items.Sort(comparerByPropertyInfo);
                        // A sorted copy is written back into the caller's list.
                        if (items != this.Items)
                            for (int i = 0; i < items.Count; i++)
                                this.Items[i] = items[i];
                        // Bound views are told to refresh.
                        ResetBindings();
                    }
                }

            }
            catch (MissingMethodException)
            {
                // значит что для выбранного объекта не введена реализация интерфейса IAllowSortByProperty, или же
                // не реализован GetComparer
            }
        }

        /// <summary>
        /// Gets a value indicating whether the list supports sorting.
        /// </summary>
        protected override bool SupportsSortingCore
        {
            get
            {
                // Returning true makes bound grids offer column sorting and route it to
                // ApplySortCore.
                return true;
            }
        }
        /// <summary>
        /// Removes the item at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the item to remove.</param>
        protected override void RemoveItem(int index)
        {
            var evDelItem = new ListChangedEventArgsItemDeleted<T>(this[index], index);

            // The base RemoveItem's own ItemDeleted is held back, so listeners receive one
            // notification, after removal, that carries the removed item.
            bool raiseListChangedEvents = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            base.RemoveItem(index);
            RaiseListChangedEvents = raiseListChangedEvents;

            OnListChanged(evDelItem);
        }

        /// <summary>
        /// Sorts items according to the specified <paramref name="prop"/> and <paramref name="direction"/>.
        /// </summary>
        /// <param name="prop">The <see cref="PropertyDescriptor"/> by which performs sort.</param>
        /// <param name="direction"><see cref="ListSortDirection"/>.</param>
        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            if (prop == null)
            {
                throw new ArgumentNullException("prop");
            }

            var descrSortedList = Items as List<T>;

            if (descrSortedList == null)
            {
                // The base BindingList<T> implementation throws NotSupportedException, so sorting
                // works only over a List<T> backing store.
                base.ApplySortCore(prop, direction);
            }
            else
            {
                IAllowSortByProperty<T> comparerClass = typeof(T).Assembly.CreateInstance(typeof(T).ToString()) as IAllowSortByProperty<T>;

                if (comparerClass != null)
                {
                    IComparer<T> comparerByPropertyInfo = comparerClass.GetComparer(prop.Name, direction);
                    // As in Sort, the reorder happens in place and bound views are told to refresh.
                    descrSortedList.Sort(comparerByPropertyInfo);
                    ResetBindings();
                }
            }
        }
    }
}
