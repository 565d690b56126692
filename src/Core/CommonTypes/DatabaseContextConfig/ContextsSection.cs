/*
 * Maps a configuration section for database contexts onto System.Configuration types.
 * ContextsSection holds a section name, one standalone context element, an ElementsConfig of text
 * and feature switches, and a keyed collection of contexts. Every property reads and writes the
 * base class's property bag by attribute name, so the string in each indexer must equal the one in
 * its ConfigurationProperty attribute. Contexts are keyed by their name attribute, and a new
 * collection already holds one element built from defaults, whose name is "default".
 */
using System;
using System.Configuration;
using System.Xml;

namespace PelsaVik.Core.CommonTypes.DatabaseContextConfig {
	/// <summary>
	/// Text, boldness and a set of feature switches read from the elementconfig element; each
	/// constructor sets Text and Bold, then calls Initialize for the rest.
	/// </summary>
	public class ElementsConfig : ConfigurationElement {
		public ElementsConfig() {
			Bold = false;
			Initialize();
		}
		public ElementsConfig(string text) {
			Text = text;
			Bold = false;
			Initialize();
		}
		public ElementsConfig(string text, bool bold) {
			Text = text;
			Bold = bold;
			Initialize();
		}


		/// <summary>
		/// Sets the optional switches to false and Language to empty; it leaves Text, Bold and
		/// DatabaseOrder alone, so constructors may set those before calling it.
		/// </summary>
		private void Initialize() {
			Language = String.Empty;
			ActiveDirectoryAuthentication = false;
			BypassLogin = false;
			ShowUserCount = false;
			TimeTrackModule = false;
		}


		#region Properties
		/// <summary>
		/// Text is optional but must be at most 388 characters; the validator applies both when
		/// reading the file and when a value is assigned in code.
		/// </summary>
		[ConfigurationProperty("text", IsRequired = false)]
		[StringValidator(MinLength=0,MaxLength=388)]
		public string Text {
			get {
				return (string)base["text"];
			}
			set {
				base["text"] = value;
			}
		}

		/// <summary>
		/// Bold is required, so reading an elementconfig element that lacks the bold attribute
		/// fails.
		/// </summary>
		[ConfigurationProperty("bold", IsRequired = true)]
		public Boolean Bold {
			get {
				return (bool)base["bold"];
			}
			set {
				base["bold"] = value;
			}
		}
		[ConfigurationProperty("showusercount", IsRequired = false)]
		public Boolean ShowUserCount {
			get {
				return (bool)base["showusercount"];
			}
			set {
				base["showusercount"] = value;
			}
		}
		[ConfigurationProperty("DatabaseOrder", IsRequired = false)]
		public string DatabaseOrder {
			get {
				return (string)base["DatabaseOrder"];
			}
			set {
				base["DatabaseOrder"] = value;
			}
		}

		[ConfigurationProperty("TimeTrackModule", IsRequired = false)]
		public Boolean TimeTrackModule {
			get {
				return (bool)base["TimeTrackModule"];
			}
			set {
				base["TimeTrackModule"] = value;
			}
		}

		[ConfigurationProperty("activedirectoryauthentication", IsRequired = false)]
		public Boolean ActiveDirectoryAuthentication {
			get {
				return (bool)base["activedirectoryauthentication"];
			}
			set {
				base["activedirectoryauthentication"] = value;
			}
		}
		[ConfigurationProperty("BypassLogin", IsRequired = false)]
		public Boolean BypassLogin {
			get {
				return (bool)base["BypassLogin"];
			}
			set {
				base["BypassLogin"] = value;
			}
		}
		/// <summary>
		/// Limited to five characters; the empty string that Initialize stores passes the zero
		/// minimum length.
		/// </summary>
		[ConfigurationProperty("language", IsRequired = false)]
		[StringValidator(MinLength=0,MaxLength=5)]
		public string Language {
			get {
				return (string)base["language"];
			}
			set {
				base["language"] = value;
			}
		}
		#endregion

		protected override void DeserializeElement(XmlReader reader, Boolean serializeCollectionKey) {
			base.DeserializeElement(reader, serializeCollectionKey);
    }

		protected override bool SerializeElement(XmlWriter writer, Boolean serializeCollectionKey) {
			return base.SerializeElement(writer, serializeCollectionKey);
    }

		protected override bool IsModified() {
			return base.IsModified();
		}
	}

  /// <summary>
  /// One database context entry; Name is the collection key, and the other attributes fall back to
  /// their declared defaults when absent from the file.
  /// </summary>
  public class ContextConfigElement : ConfigurationElement {
		public ContextConfigElement(string newName, int color, bool isADAuthentication, string databaseDescription) {
			Name = newName;
			ContextColor = color;
			IsActiveDirectoryAuthentication = isADAuthentication;
			DatabaseDescription = databaseDescription;
		}
		/// <summary>
		/// ContextsCollection.CreateNewElement uses this form, which leaves every attribute at its
		/// default.
		/// </summary>
		public ContextConfigElement() {
		}
		public ContextConfigElement(string elementName) {
			Name = elementName;
    }


    #region Properties
    /// <summary>
    /// Name of the above defined Context.
    /// </summary>
    [ConfigurationProperty("name", DefaultValue = "default", IsRequired = true, IsKey = true)]
    public string Name {
      get {
        return (string)base["name"];
      }
      set {
        base["name"] = value;
      }
    }
    /// <summary>
    /// Defaults to ContextProperty.cDefaultColor.
    /// </summary>
    [ConfigurationProperty("contextColor", DefaultValue = ContextProperty.cDefaultColor, IsRequired = false)]
    public Int32 ContextColor {
      get {
        return (Int32)base["contextColor"];
      }
      set {
        base["contextColor"] = value;
      }
    }
 		[ConfigurationProperty("IsActiveDirectoryAuthentication", DefaultValue = false, IsRequired = false)]
		public Boolean IsActiveDirectoryAuthentication {
			get {
				return (bool)base["IsActiveDirectoryAuthentication"];
			}
			set {
				base["IsActiveDirectoryAuthentication"] = value;
			}
		}
		[ConfigurationProperty("DatabaseDescription", DefaultValue = "", IsRequired = false)]
		public string DatabaseDescription {
			get {
				return (string)base["DatabaseDescription"];
			}
			set {
				base["DatabaseDescription"] = value;
			}
		}

		#endregion
		protected override void DeserializeElement(XmlReader reader, Boolean serializeCollectionKey) {
      base.DeserializeElement(reader, serializeCollectionKey);
    }

    protected override bool SerializeElement(XmlWriter writer, Boolean serializeCollectionKey) {
      return base.SerializeElement(writer, serializeCollectionKey);
    }

    protected override bool IsModified() {
      return base.IsModified();
    }
  }


  /// <summary>
  /// ConfigSection as Section with Collection for AppHost configuration file.
  /// </summary>
  public class ContextsSection : ConfigurationSection {
    public ContextsSection() {
    }
		#region Publics
		public const string cPropertiesSectionName = "DatabaseContextProperties";
		#endregion

		#region Properties
		/// <summary>
		/// Required, 1 to 60 characters, with no spaces or listed punctuation; the default value
		/// contains a dot, which is not in that list, so it passes.
		/// </summary>
		[ConfigurationProperty("name", DefaultValue = "PelsaVik.DatabaseContexts", IsRequired = true, IsKey =false)]
		[StringValidator(InvalidCharacters = " ~!@#$%^&*()[]{}/;'\"|\\", MinLength =1, MaxLength = 60)]
		public string Name {
			get {
				return (string)base["name"];
			}
			set {
				base["name"] = value;
			}
		}

		[ConfigurationProperty("context")]
		public ContextConfigElement Context => (ContextConfigElement)base["context"];

		[ConfigurationProperty("elementconfig")]
		public ElementsConfig ElementConfig => (ElementsConfig)base["elementconfig"];

		[ConfigurationProperty("contexts", IsDefaultCollection = false)]
		public ContextsCollection Contexts {
			get {
				return (ContextsCollection)base["contexts"];
			}
		}

    #endregion
		#region Inherited Methods
    protected override void DeserializeSection(XmlReader reader) {
      base.DeserializeSection(reader);
    }

    protected override string SerializeSection(ConfigurationElement parentElement,
        string name, ConfigurationSaveMode saveMode) {
      return base.SerializeSection(parentElement, name, saveMode);
    }
		#endregion
	}

  /// <summary>
  /// Keyed by Name, and the configuration file may use add, remove and clear directives to build
  /// it.
  /// </summary>
  public class ContextsCollection : ConfigurationElementCollection {

		#region Constructors
		/// <summary>
		/// Seeds the collection with one default element, so a context named "default" exists
		/// before any XML is read.
		/// </summary>
		public ContextsCollection() {
			var element = (ContextConfigElement)CreateNewElement();
			Add(element);
		}
		#endregion

		#region Inherited Methods
		public override ConfigurationElementCollectionType CollectionType {
			get {
				return ConfigurationElementCollectionType.AddRemoveClearMap;
			}
		}

		protected override ConfigurationElement CreateNewElement() {
			return new ContextConfigElement();
		}

		protected override ConfigurationElement CreateNewElement(string elementName) {
			return new ContextConfigElement(elementName);
		}

		/// <summary>
		/// These keys drive this[string], Remove(string) and the duplicate check in BaseAdd; a null
		/// element gets an empty-string key.
		/// </summary>
		protected override Object GetElementKey(ConfigurationElement element) {
			if (element != null) {
				return ((ContextConfigElement)element).Name;
			}
			return string.Empty;
		}
		#endregion

		#region Instance Properties
		public new string AddElementName {
			get {
				return base.AddElementName;
			}
			set {
				base.AddElementName = value;
			}
		}

		public new string ClearElementName {
			get {
				return base.ClearElementName;
			}
			set {
				base.ClearElementName = value;
			}
		}

		public new string RemoveElementName {
			get {
				return base.RemoveElementName;
			}
		}

		public new int Count {
			get {
				return base.Count;
			}
		}

		/// <summary>
		/// The setter removes any element at the index before inserting the new one there, so
		/// filling an occupied slot keeps Count unchanged.
		/// </summary>
		public ContextConfigElement this[int index] {
			get {
				return (ContextConfigElement)BaseGet(index);
			}
			set {
				if (BaseGet(index) != null) {
					BaseRemoveAt(index);
				}
				BaseAdd(index, value);
			}
		}

		public new ContextConfigElement this[string Name] {
			get {
				return (ContextConfigElement)BaseGet(Name);
			}
		}

		public int IndexOf(ContextConfigElement context) {
			return BaseIndexOf(context);
		}

		public void Add(ContextConfigElement context) {
			BaseAdd(context);
		}
		/// <summary>
		/// Passing false means adding an element whose key already exists does not throw;
		/// Add(ContextConfigElement) goes through this path.
		/// </summary>
		protected override void BaseAdd(ConfigurationElement element) {
			BaseAdd(element, false);
		}

		public void RemoveAt(int index) {
			BaseRemoveAt(index);
		}

		public void Remove(string name) {
			BaseRemove(name);
		}

		/// <summary>
		/// Throws for null; an element that BaseIndexOf cannot find is ignored rather than removed
		/// by its name.
		/// </summary>
		public void Remove(ContextConfigElement context) {
			if (context == null)
				throw new ArgumentNullException("context");

			if (BaseIndexOf(context) >= 0)
				BaseRemove(context.Name);
		}

		public void Clear() {
			BaseClear();
		}
    #endregion
  }
}
