/*
 * Represents one row of the tblAudit entity set as an Entity Framework EntityObject: an integer
 * key, Ident, plus a long run of optional text columns. Every text property accepts any string or
 * null and keeps it unchanged, and only the key skips reporting a value equal to the one it holds.
 * Each setter runs the same steps in order: Changing hook, tracker report, field write, second
 * report, Changed hook. That order lets the tracker keep the old value as original and lets
 * listeners read the new one. Content is never validated, and no column is tied to another.
 */
namespace ElectronicArchive.Entity
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblAudit")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class tblAudit : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tblAudit object.
        /// </summary>
        public static tblAudit CreatetblAudit(global::System.Int32 ident)
        {
            // The factory fills in only the key. Every string property starts as null, and the
            // object belongs to no context until it is added to one. A new tblAudit already holds
            // 0 in Ident, and the setter skips equal values, so CreatetblAudit(0) raises no change
            // notifications at all.
            tblAudit tblAudit = new tblAudit();
            // This goes through the property rather than the field, so any Ident hooks and the
            // change reports also run for the value set here.
            tblAudit.Ident = ident;
            // The class is serialized with IsReference=true. If one instance is reached twice in
            // an object graph, it is written once and later occurrences refer back to it.
            return tblAudit;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Every string property below follows this same pattern. The attribute marks a nullable
        /// column that is not part of the key. The mapping to ElectronicArchiveModel is made by
        /// name, so renaming a property means renaming it in the model as well.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NumDossier
        {
            get
            {
                // The stored value is returned as is, with no trimming or defaulting, so callers
                // must handle both null and empty text.
                return _NumDossier;
            }
            set
            {
                // The Changing hook runs first, before the tracker is told anything. If it throws,
                // neither the field nor the entity state has been touched.
                OnNumDossierChanging(value);
                // This lets the change tracker keep the current value as the original. It must
                // come before the field is overwritten, or that original is lost. The string has
                // to be spelled exactly like the property, because the tracker looks the member up
                // by this name.
                ReportPropertyChanging("NumDossier");
                // The second argument, true, allows null; with false, a null assignment would
                // throw a ConstraintException. A string is stored exactly as given, with no
                // trimming or length check.
                _NumDossier = StructuralObject.SetValidValue(value, true);
                // This marks the property modified and raises PropertyChanged, which bound Windows
                // Forms and Telerik controls listen to. It comes after the assignment so that
                // listeners read the new value.
                ReportPropertyChanged("NumDossier");
                // The Changed hook runs last, when the field and the tracker both hold the new
                // value.
                OnNumDossierChanged();
            }
        }
        /// <summary>
        /// Writing this field directly skips both reports. The tracker then never learns of the
        /// change, and SaveChanges does not write it. Binary serialization through Serializable
        /// copies this field.
        /// </summary>
        private global::System.String _NumDossier;
        /// <summary>
        /// If no other part of the class implements this hook, both the call and the evaluation of
        /// its argument are dropped. It returns nothing, so the only way it can refuse a value is
        /// by throwing.
        /// </summary>
        partial void OnNumDossierChanging(global::System.String value);
        /// <summary>
        /// OnNumDossierChanged runs after PropertyChanged has been raised, so bound controls
        /// already show the new number when it starts. If it throws, the new value stays in the
        /// field and stays marked as modified, because nothing rolls the assignment back.
        /// </summary>
        partial void OnNumDossierChanged();
    
        /// <summary>
        /// DateAudit is kept as text. Nothing here parses it or checks a format, and any string,
        /// including an empty one, is accepted. Ordering is textual: "10/1" sorts before "2/1"
        /// because the character '1' comes before '2'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DateAudit
        {
            // Turning this text into a DateTime is left to callers. DateTime.Parse throws a
            // FormatException for "" or malformed text and an ArgumentNullException for null.
            // DateTime.TryParse returns false for all three, which suits values that were never
            // checked.
            get
            {
                return _DateAudit;
            }
            set
            {
                // A date format check belongs in an implementation of this hook, since the setter
                // stores whatever it receives.
                OnDateAuditChanging(value);
                // Unlike the Ident setter, no equality test guards these reports. Assigning the
                // text DateAudit already holds still runs both hooks and both reports, so the
                // property is reported as changed even though its value is the same.
                ReportPropertyChanging("DateAudit");
                // Null and an empty string stay distinct: null stores no value in the column,
                // while "" is stored as a zero-length string, and a query for one does not match
                // the other.
                _DateAudit = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DateAudit");
                OnDateAuditChanged();
            }
        }
        /// <summary>
        /// Like every string field in this class, this is null on a new object, so a fresh audit
        /// has no date until one is assigned or loaded.
        /// </summary>
        private global::System.String _DateAudit;
        partial void OnDateAuditChanging(global::System.String value);
        /// <summary>
        /// Work that must follow every change of DateAudit fits in this hook, since it is called
        /// only once the field and the tracker both hold the new text.
        /// </summary>
        partial void OnDateAuditChanged();
    
        /// <summary>
        /// CityCode, CodeBlock and PropertyCode are separate text columns. This class enforces no
        /// length rule on them and does not combine them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CityCode
        {
            // Matching CityCode with == in C# is ordinal and case sensitive, so "a1" and "A1"
            // count as different codes in memory. How the database compares them depends on its
            // collation.
            get
            {
                return _CityCode;
            }
            set
            {
                OnCityCodeChanging(value);
                ReportPropertyChanging("CityCode");
                // The true passed here matches IsNullable=true in the attribute above. The two
                // must change together, or the setter and the model disagree about whether null is
                // allowed.
                _CityCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CityCode");
                OnCityCodeChanged();
            }
        }
        private global::System.String _CityCode;
        partial void OnCityCodeChanging(global::System.String value);
        partial void OnCityCodeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodeBlock
        {
            get
            {
                // CodeBlock keeps leading zeros, so "05" and "5" are different blocks when audits
                // are grouped or compared by this text.
                return _CodeBlock;
            }
            set
            {
                OnCodeBlockChanging(value);
                ReportPropertyChanging("CodeBlock");
                _CodeBlock = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodeBlock");
                OnCodeBlockChanged();
            }
        }
        private global::System.String _CodeBlock;
        partial void OnCodeBlockChanging(global::System.String value);
        partial void OnCodeBlockChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PropertyCode
        {
            get
            {
                // PropertyCode is independent of CityCode and CodeBlock. Assigning it raises
                // PropertyChanged for PropertyCode alone, so a display that joins the three must
                // listen for each name.
                return _PropertyCode;
            }
            set
            {
                OnPropertyCodeChanging(value);
                ReportPropertyChanging("PropertyCode");
                _PropertyCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PropertyCode");
                OnPropertyCodeChanged();
            }
        }
        private global::System.String _PropertyCode;
        partial void OnPropertyCodeChanging(global::System.String value);
        partial void OnPropertyCodeChanged();
    
        /// <summary>
        /// IdentificationCode is not the entity key; only Ident is. As far as this class is
        /// concerned, two records may carry the same code.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdentificationCode
        {
            get
            {
                // Only Ident is the key, so a query by IdentificationCode can return several
                // audits. Single() throws an InvalidOperationException when more than one row
                // matches, so code that looks up one audit by this code must allow for duplicates.
                return _IdentificationCode;
            }
            set
            {
                OnIdentificationCodeChanging(value);
                ReportPropertyChanging("IdentificationCode");
                _IdentificationCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IdentificationCode");
                OnIdentificationCodeChanged();
            }
        }
        private global::System.String _IdentificationCode;
        partial void OnIdentificationCodeChanging(global::System.String value);
        partial void OnIdentificationCodeChanged();
    
        /// <summary>
        /// NoSubscription is text, so leading zeros survive: "0042" stays "0042", where an integer
        /// column would hold 42.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NoSubscription
        {
            get
            {
                // Converting this to a number loses what makes it distinct as text:
                // int.Parse("0042") yields 42, and turning 42 back into a string gives "42", not
                // the stored value.
                return _NoSubscription;
            }
            set
            {
                OnNoSubscriptionChanging(value);
                ReportPropertyChanging("NoSubscription");
                _NoSubscription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NoSubscription");
                OnNoSubscriptionChanged();
            }
        }
        private global::System.String _NoSubscription;
        partial void OnNoSubscriptionChanging(global::System.String value);
        partial void OnNoSubscriptionChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Plaque
        {
            get
            {
                // Plaque text is stored whole. A value such as "12/3" is not split or normalised,
                // and "12/3" and "12-3" stay different values.
                return _Plaque;
            }
            set
            {
                OnPlaqueChanging(value);
                ReportPropertyChanging("Plaque");
                _Plaque = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Plaque");
                OnPlaqueChanged();
            }
        }
        private global::System.String _Plaque;
        partial void OnPlaqueChanging(global::System.String value);
        partial void OnPlaqueChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                // When Address is null, string concatenation treats it as empty. With PostalCode
                // "123", Address + ", " + PostalCode gives ", 123", with a leading separator.
                return _Address;
            }
            set
            {
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                _Address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
        private global::System.String _Address;
        partial void OnAddressChanging(global::System.String value);
        partial void OnAddressChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PostalCode
        {
            get
            {
                // Any text passes here, including letters or only spaces. A value of "   " is
                // neither null nor empty, so string.IsNullOrEmpty reports it as filled, while
                // string.IsNullOrWhiteSpace does not.
                return _PostalCode;
            }
            set
            {
                OnPostalCodeChanging(value);
                ReportPropertyChanging("PostalCode");
                _PostalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PostalCode");
                OnPostalCodeChanged();
            }
        }
        private global::System.String _PostalCode;
        partial void OnPostalCodeChanging(global::System.String value);
        partial void OnPostalCodeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IssueNoRegisters
        {
            get
            {
                // Nothing in this class makes IssueNoRegisters unique, so two audits may carry the
                // same register number.
                return _IssueNoRegisters;
            }
            set
            {
                OnIssueNoRegistersChanging(value);
                ReportPropertyChanging("IssueNoRegisters");
                _IssueNoRegisters = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IssueNoRegisters");
                OnIssueNoRegistersChanged();
            }
        }
        private global::System.String _IssueNoRegisters;
        partial void OnIssueNoRegistersChanging(global::System.String value);
        partial void OnIssueNoRegistersChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LicenseNoBuilding
        {
            get
            {
                // Values are held exactly as entered, so " 12" and "12" are stored and compared as
                // different licence numbers. Any trimming has to happen before assignment.
                return _LicenseNoBuilding;
            }
            set
            {
                OnLicenseNoBuildingChanging(value);
                ReportPropertyChanging("LicenseNoBuilding");
                _LicenseNoBuilding = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LicenseNoBuilding");
                OnLicenseNoBuildingChanged();
            }
        }
        private global::System.String _LicenseNoBuilding;
        partial void OnLicenseNoBuildingChanging(global::System.String value);
        partial void OnLicenseNoBuildingChanged();
    
        /// <summary>
        /// WidthEstate looks numeric but is stored as text. Arithmetic on it needs parsing first,
        /// and parsing must allow for null, empty or non-numeric input.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WidthEstate
        {
            get
            {
                return _WidthEstate;
            }
            set
            {
                OnWidthEstateChanging(value);
                ReportPropertyChanging("WidthEstate");
                // Text such as "abc" is accepted here and fails only later, when some other code
                // tries to parse WidthEstate as a number.
                _WidthEstate = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WidthEstate");
                OnWidthEstateChanged();
            }
        }
        private global::System.String _WidthEstate;
        partial void OnWidthEstateChanging(global::System.String value);
        partial void OnWidthEstateChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NoWater
        {
            get
            {
                // NoWater is a column of its own; this class does not link it to NoSubscription or
                // to any other identifier.
                return _NoWater;
            }
            set
            {
                OnNoWaterChanging(value);
                ReportPropertyChanging("NoWater");
                _NoWater = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NoWater");
                OnNoWaterChanged();
            }
        }
        private global::System.String _NoWater;
        partial void OnNoWaterChanging(global::System.String value);
        partial void OnNoWaterChanged();
    
        /// <summary>
        /// FirstName, LastName, NationalCode and Phone hold personal data. Like every DataMember
        /// property here, they are included whenever the entity is serialized with
        /// DataContractSerializer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FirstName
        {
            get
            {
                // string.Join(" ", FirstName, LastName) treats a null part as empty, so FirstName
                // "A" with LastName null gives "A " with a trailing space.
                return _FirstName;
            }
            set
            {
                OnFirstNameChanging(value);
                ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstName");
                OnFirstNameChanged();
            }
        }
        private global::System.String _FirstName;
        partial void OnFirstNameChanging(global::System.String value);
        partial void OnFirstNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LastName
        {
            get
            {
                // Ordering audits by LastName in memory with the default string comparer puts null
                // names before every non-null name, empty strings included.
                return _LastName;
            }
            set
            {
                OnLastNameChanging(value);
                ReportPropertyChanging("LastName");
                _LastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastName");
                OnLastNameChanged();
            }
        }
        private global::System.String _LastName;
        partial void OnLastNameChanging(global::System.String value);
        partial void OnLastNameChanged();
    
        /// <summary>
        /// NationalCode is text, so leading zeros are kept. Comparing two codes is a string
        /// comparison, not a numeric one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NationalCode
        {
            get
            {
                // NationalCode is returned as stored, including any spaces or dashes it was given.
                // Two codes from different sources match only if the same clean-up has been
                // applied to both.
                return _NationalCode;
            }
            set
            {
                OnNationalCodeChanging(value);
                ReportPropertyChanging("NationalCode");
                _NationalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NationalCode");
                OnNationalCodeChanged();
            }
        }
        private global::System.String _NationalCode;
        partial void OnNationalCodeChanging(global::System.String value);
        partial void OnNationalCodeChanged();
    
        /// <summary>
        /// Phone is stored without any normalizing, so "021 555" and "021555" are different values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                OnPhoneChanging(value);
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone");
                OnPhoneChanged();
            }
        }
        private global::System.String _Phone;
        partial void OnPhoneChanging(global::System.String value);
        partial void OnPhoneChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountType
        {
            get
            {
                // Bound controls showing AccountType refresh from the PropertyChanged event raised
                // in this setter. Code that writes _AccountType directly leaves them showing the
                // old text.
                return _AccountType;
            }
            set
            {
                OnAccountTypeChanging(value);
                ReportPropertyChanging("AccountType");
                _AccountType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountType");
                OnAccountTypeChanged();
            }
        }
        private global::System.String _AccountType;
        partial void OnAccountTypeChanging(global::System.String value);
        partial void OnAccountTypeChanged();
    
        /// <summary>
        /// RateType, TariffsOnBills and AccountType are free text here. This class enforces no list
        /// of allowed values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RateType
        {
            get
            {
                // RateType is also its DataContract element name, because the DataMember attribute
                // sets no Name. Renaming the property changes the serialized form, and data
                // written under the old name no longer fills it.
                return _RateType;
            }
            set
            {
                OnRateTypeChanging(value);
                ReportPropertyChanging("RateType");
                _RateType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RateType");
                OnRateTypeChanged();
            }
        }
        private global::System.String _RateType;
        partial void OnRateTypeChanging(global::System.String value);
        partial void OnRateTypeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TariffsOnBills
        {
            get
            {
                // DataContractSerializer writes members that have no Order in alphabetical order,
                // so TariffsOnBills is not written in the position it has in this class.
                return _TariffsOnBills;
            }
            set
            {
                OnTariffsOnBillsChanging(value);
                ReportPropertyChanging("TariffsOnBills");
                _TariffsOnBills = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TariffsOnBills");
                OnTariffsOnBillsChanged();
            }
        }
        private global::System.String _TariffsOnBills;
        partial void OnTariffsOnBillsChanging(global::System.String value);
        partial void OnTariffsOnBillsChanged();
    
        /// <summary>
        /// ContractualCapacity is stored as text, so any calculation must parse it first and allow
        /// for null or empty values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContractualCapacity
        {
            get
            {
                return _ContractualCapacity;
            }
            set
            {
                OnContractualCapacityChanging(value);
                ReportPropertyChanging("ContractualCapacity");
                // decimal.TryParse returns false for null, "" or "n/a", where decimal.Parse throws
                // for each of them, so TryParse is the way to read a capacity that may be missing.
                _ContractualCapacity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContractualCapacity");
                OnContractualCapacityChanged();
            }
        }
        private global::System.String _ContractualCapacity;
        partial void OnContractualCapacityChanging(global::System.String value);
        partial void OnContractualCapacityChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StatusEstate
        {
            get
            {
                // Assigning StatusEstate leaves StatusRoom, StatusPosition and every other status
                // column as they were; nothing here updates them together.
                return _StatusEstate;
            }
            set
            {
                OnStatusEstateChanging(value);
                ReportPropertyChanging("StatusEstate");
                _StatusEstate = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusEstate");
                OnStatusEstateChanged();
            }
        }
        private global::System.String _StatusEstate;
        partial void OnStatusEstateChanging(global::System.String value);
        partial void OnStatusEstateChanged();
    
        /// <summary>
        /// TotalFloor is text: "3" and "03" are unequal as strings even though they parse to the
        /// same number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TotalFloor
        {
            get
            {
                return _TotalFloor;
            }
            set
            {
                OnTotalFloorChanging(value);
                ReportPropertyChanging("TotalFloor");
                // Ordering audits by TotalFloor as text puts "10" before "2", so a numeric order
                // needs each value parsed first.
                _TotalFloor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TotalFloor");
                OnTotalFloorChanged();
            }
        }
        private global::System.String _TotalFloor;
        partial void OnTotalFloorChanging(global::System.String value);
        partial void OnTotalFloorChanged();
    
        /// <summary>
        /// The unit counts are strings. Totals need parsing first, and text sorting puts "10"
        /// before "9". No rule here ties the household, commercial, other, empty and living counts
        /// to one another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NumberOfHouseholdUnits
        {
            get
            {
                // Adding the unit counts needs each one parsed. int.Parse throws an
                // ArgumentNullException on a null count and a FormatException on "", so counts
                // that may be missing need int.TryParse.
                return _NumberOfHouseholdUnits;
            }
            set
            {
                OnNumberOfHouseholdUnitsChanging(value);
                ReportPropertyChanging("NumberOfHouseholdUnits");
                _NumberOfHouseholdUnits = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NumberOfHouseholdUnits");
                OnNumberOfHouseholdUnitsChanged();
            }
        }
        private global::System.String _NumberOfHouseholdUnits;
        partial void OnNumberOfHouseholdUnitsChanging(global::System.String value);
        partial void OnNumberOfHouseholdUnitsChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NumberOfCommercialUnits
        {
            get
            {
                // Using + on the strings concatenates instead of adding: household "3" plus
                // commercial "2" gives "32", not 5.
                return _NumberOfCommercialUnits;
            }
            set
            {
                OnNumberOfCommercialUnitsChanging(value);
                ReportPropertyChanging("NumberOfCommercialUnits");
                _NumberOfCommercialUnits = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NumberOfCommercialUnits");
                OnNumberOfCommercialUnitsChanged();
            }
        }
        private global::System.String _NumberOfCommercialUnits;
        partial void OnNumberOfCommercialUnitsChanging(global::System.String value);
        partial void OnNumberOfCommercialUnitsChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NumberOfOtherUnits
        {
            get
            {
                // Null here and "0" are different states: null means no count was stored, while
                // "0" is a stored count of zero. A total that treats both as zero loses that
                // difference.
                return _NumberOfOtherUnits;
            }
            set
            {
                OnNumberOfOtherUnitsChanging(value);
                ReportPropertyChanging("NumberOfOtherUnits");
                _NumberOfOtherUnits = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NumberOfOtherUnits");
                OnNumberOfOtherUnitsChanged();
            }
        }
        private global::System.String _NumberOfOtherUnits;
        partial void OnNumberOfOtherUnitsChanging(global::System.String value);
        partial void OnNumberOfOtherUnitsChanged();
    
        /// <summary>
        /// NumberOfEmptyUnits is not checked against the other counts, so a value larger than their
        /// sum is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NumberOfEmptyUnits
        {
            get
            {
                return _NumberOfEmptyUnits;
            }
            set
            {
                OnNumberOfEmptyUnitsChanging(value);
                ReportPropertyChanging("NumberOfEmptyUnits");
                _NumberOfEmptyUnits = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NumberOfEmptyUnits");
                OnNumberOfEmptyUnitsChanged();
            }
        }
        private global::System.String _NumberOfEmptyUnits;
        partial void OnNumberOfEmptyUnitsChanging(global::System.String value);
        partial void OnNumberOfEmptyUnitsChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NumberOfLivingUnits
        {
            get
            {
                // NumberOfLivingUnits is not computed from the other counts; it changes only when
                // it is assigned.
                return _NumberOfLivingUnits;
            }
            set
            {
                OnNumberOfLivingUnitsChanging(value);
                ReportPropertyChanging("NumberOfLivingUnits");
                _NumberOfLivingUnits = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NumberOfLivingUnits");
                OnNumberOfLivingUnitsChanged();
            }
        }
        private global::System.String _NumberOfLivingUnits;
        partial void OnNumberOfLivingUnitsChanging(global::System.String value);
        partial void OnNumberOfLivingUnitsChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Field
        {
            get
            {
                // Field is stored like the other text columns, with no format rule.
                return _Field;
            }
            set
            {
                OnFieldChanging(value);
                ReportPropertyChanging("Field");
                _Field = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Field");
                OnFieldChanged();
            }
        }
        private global::System.String _Field;
        partial void OnFieldChanging(global::System.String value);
        partial void OnFieldChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Notables
        {
            get
            {
                // No length check happens here. If a Notables value is longer than its database
                // column allows, the setter still accepts it, and the failure comes only when
                // SaveChanges writes the row.
                return _Notables;
            }
            set
            {
                OnNotablesChanging(value);
                ReportPropertyChanging("Notables");
                _Notables = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Notables");
                OnNotablesChanged();
            }
        }
        private global::System.String _Notables;
        partial void OnNotablesChanging(global::System.String value);
        partial void OnNotablesChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TheDivergenceCondition
        {
            get
            {
                // No code in this class reads TheDivergenceCondition back or reacts to its value;
                // it is stored and returned unchanged.
                return _TheDivergenceCondition;
            }
            set
            {
                OnTheDivergenceConditionChanging(value);
                ReportPropertyChanging("TheDivergenceCondition");
                _TheDivergenceCondition = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TheDivergenceCondition");
                OnTheDivergenceConditionChanged();
            }
        }
        private global::System.String _TheDivergenceCondition;
        partial void OnTheDivergenceConditionChanging(global::System.String value);
        partial void OnTheDivergenceConditionChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WaterPump
        {
            get
            {
                // Reading WaterPump, like every getter here, is a plain field return that raises
                // no events and never touches the change tracker.
                return _WaterPump;
            }
            set
            {
                OnWaterPumpChanging(value);
                ReportPropertyChanging("WaterPump");
                _WaterPump = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WaterPump");
                OnWaterPumpChanged();
            }
        }
        private global::System.String _WaterPump;
        partial void OnWaterPumpChanging(global::System.String value);
        partial void OnWaterPumpChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SplitEntity
        {
            get
            {
                // SplitEntity is a text column, not a reference to another entity. tblAudit
                // declares no navigation properties, so it takes part in none of the relationships
                // declared in the assembly attributes.
                return _SplitEntity;
            }
            set
            {
                OnSplitEntityChanging(value);
                ReportPropertyChanging("SplitEntity");
                _SplitEntity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SplitEntity");
                // A Changed hook that assigns another property starts that property's full
                // sequence inside this one, so listeners receive the second PropertyChanged before
                // this setter has returned.
                OnSplitEntityChanged();
            }
        }
        private global::System.String _SplitEntity;
        partial void OnSplitEntityChanging(global::System.String value);
        partial void OnSplitEntityChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SherCutAndReached
        {
            get
            {
                return _SherCutAndReached;
            }
            set
            {
                OnSherCutAndReachedChanging(value);
                ReportPropertyChanging("SherCutAndReached");
                _SherCutAndReached = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SherCutAndReached");
                // No equality test stops these setters. A Changed hook that assigned
                // SherCutAndReached again would therefore call this setter over and over until the
                // stack overflowed.
                OnSherCutAndReachedChanged();
            }
        }
        private global::System.String _SherCutAndReached;
        partial void OnSherCutAndReachedChanging(global::System.String value);
        partial void OnSherCutAndReachedChanged();
    
        /// <summary>
        /// CounterStatus, MeterFailureReasons and TypeOfMeterFailure are independent columns.
        /// Setting one does not clear or require any of the others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CounterStatus
        {
            get
            {
                return _CounterStatus;
            }
            // DataContractSerializer fills DataMember properties through their setters, so reading
            // a serialized audit back runs every Changing and Changed hook, CounterStatus's
            // included. On a detached object the two reports have no tracker to tell.
            set
            {
                OnCounterStatusChanging(value);
                ReportPropertyChanging("CounterStatus");
                _CounterStatus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CounterStatus");
                OnCounterStatusChanged();
            }
        }
        private global::System.String _CounterStatus;
        partial void OnCounterStatusChanging(global::System.String value);
        partial void OnCounterStatusChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MeterInstallation
        {
            get
            {
                // MeterInstallation is text, and no conversion happens on read or write.
                return _MeterInstallation;
            }
            set
            {
                OnMeterInstallationChanging(value);
                ReportPropertyChanging("MeterInstallation");
                _MeterInstallation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MeterInstallation");
                OnMeterInstallationChanged();
            }
        }
        private global::System.String _MeterInstallation;
        partial void OnMeterInstallationChanging(global::System.String value);
        partial void OnMeterInstallationChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MeterPosition
        {
            get
            {
                // MeterPosition can be assigned many times before a save. Only the value present
                // when SaveChanges runs is written, while the original recorded at the first
                // report is kept for comparison.
                return _MeterPosition;
            }
            set
            {
                OnMeterPositionChanging(value);
                ReportPropertyChanging("MeterPosition");
                _MeterPosition = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MeterPosition");
                OnMeterPositionChanged();
            }
        }
        private global::System.String _MeterPosition;
        partial void OnMeterPositionChanging(global::System.String value);
        partial void OnMeterPositionChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String QatarBifurcation
        {
            get
            {
                return _QatarBifurcation;
            }
            set
            {
                OnQatarBifurcationChanging(value);
                // The original value recorded here is kept until changes are accepted. If
                // SaveChanges fails, the context still holds both the old and the new
                // QatarBifurcation.
                ReportPropertyChanging("QatarBifurcation");
                _QatarBifurcation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("QatarBifurcation");
                OnQatarBifurcationChanged();
            }
        }
        private global::System.String _QatarBifurcation;
        partial void OnQatarBifurcationChanging(global::System.String value);
        partial void OnQatarBifurcationChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LeakageMeter
        {
            get
            {
                // The getter returns the in-memory value, which may differ from the database until
                // SaveChanges runs or the object is refreshed from it.
                return _LeakageMeter;
            }
            set
            {
                OnLeakageMeterChanging(value);
                ReportPropertyChanging("LeakageMeter");
                _LeakageMeter = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LeakageMeter");
                OnLeakageMeterChanged();
            }
        }
        private global::System.String _LeakageMeter;
        partial void OnLeakageMeterChanging(global::System.String value);
        partial void OnLeakageMeterChanged();
    
        /// <summary>
        /// Sealed and SerialNumberSeal are not tied together here. Either can be set, cleared or
        /// left null regardless of the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Sealed
        {
            get
            {
                // Sealed is text, not a bool. "yes", "1" and "true" are all accepted and are all
                // different values, so every check on it must expect the same spelling.
                return _Sealed;
            }
            set
            {
                OnSealedChanging(value);
                ReportPropertyChanging("Sealed");
                _Sealed = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Sealed");
                OnSealedChanged();
            }
        }
        private global::System.String _Sealed;
        partial void OnSealedChanging(global::System.String value);
        partial void OnSealedChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UnilateralLion
        {
            get
            {
                return _UnilateralLion;
            }
            set
            {
                OnUnilateralLionChanging(value);
                ReportPropertyChanging("UnilateralLion");
                // With true as the flag, this line cannot throw for null; only the hooks or the
                // tracker reports can stop an assignment to UnilateralLion.
                _UnilateralLion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UnilateralLion");
                OnUnilateralLionChanged();
            }
        }
        private global::System.String _UnilateralLion;
        partial void OnUnilateralLionChanging(global::System.String value);
        partial void OnUnilateralLionChanged();
    
        /// <summary>
        /// BeforePuttingUnilateralLion and AfterPuttingUnilateralLion are independent columns.
        /// Nothing here requires one when the other is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BeforePuttingUnilateralLion
        {
            get
            {
                return _BeforePuttingUnilateralLion;
            }
            set
            {
                OnBeforePuttingUnilateralLionChanging(value);
                ReportPropertyChanging("BeforePuttingUnilateralLion");
                _BeforePuttingUnilateralLion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BeforePuttingUnilateralLion");
                OnBeforePuttingUnilateralLionChanged();
            }
        }
        private global::System.String _BeforePuttingUnilateralLion;
        partial void OnBeforePuttingUnilateralLionChanging(global::System.String value);
        partial void OnBeforePuttingUnilateralLionChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AfterPuttingUnilateralLion
        {
            get
            {
                return _AfterPuttingUnilateralLion;
            }
            set
            {
                OnAfterPuttingUnilateralLionChanging(value);
                ReportPropertyChanging("AfterPuttingUnilateralLion");
                _AfterPuttingUnilateralLion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AfterPuttingUnilateralLion");
                OnAfterPuttingUnilateralLionChanged();
            }
        }
        private global::System.String _AfterPuttingUnilateralLion;
        partial void OnAfterPuttingUnilateralLionChanging(global::System.String value);
        partial void OnAfterPuttingUnilateralLionChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CircleLion
        {
            get
            {
                // CircleLion and the two CircleLion meter columns below are separate. Writing one
                // raises PropertyChanged only under its own name and leaves the others alone.
                return _CircleLion;
            }
            set
            {
                OnCircleLionChanging(value);
                ReportPropertyChanging("CircleLion");
                _CircleLion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CircleLion");
                OnCircleLionChanged();
            }
        }
        private global::System.String _CircleLion;
        partial void OnCircleLionChanging(global::System.String value);
        partial void OnCircleLionChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CircleLionBeforeTheMeter
        {
            get
            {
                return _CircleLionBeforeTheMeter;
            }
            set
            {
                OnCircleLionBeforeTheMeterChanging(value);
                ReportPropertyChanging("CircleLionBeforeTheMeter");
                _CircleLionBeforeTheMeter = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CircleLionBeforeTheMeter");
                OnCircleLionBeforeTheMeterChanged();
            }
        }
        private global::System.String _CircleLionBeforeTheMeter;
        partial void OnCircleLionBeforeTheMeterChanging(global::System.String value);
        partial void OnCircleLionBeforeTheMeterChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CircleLionAfterTheMeter
        {
            get
            {
                return _CircleLionAfterTheMeter;
            }
            set
            {
                OnCircleLionAfterTheMeterChanging(value);
                ReportPropertyChanging("CircleLionAfterTheMeter");
                _CircleLionAfterTheMeter = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CircleLionAfterTheMeter");
                OnCircleLionAfterTheMeterChanged();
            }
        }
        private global::System.String _CircleLionAfterTheMeter;
        partial void OnCircleLionAfterTheMeterChanging(global::System.String value);
        partial void OnCircleLionAfterTheMeterChanged();
    
        /// <summary>
        /// SerialNumberSeal is text, so leading zeros and any letters are kept exactly as entered.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SerialNumberSeal
        {
            get
            {
                return _SerialNumberSeal;
            }
            set
            {
                OnSerialNumberSealChanging(value);
                ReportPropertyChanging("SerialNumberSeal");
                _SerialNumberSeal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SerialNumberSeal");
                OnSerialNumberSealChanged();
            }
        }
        private global::System.String _SerialNumberSeal;
        partial void OnSerialNumberSealChanging(global::System.String value);
        partial void OnSerialNumberSealChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MeterFailureReasons
        {
            get
            {
                // Several reasons entered in one string stay one string; nothing here splits them,
                // orders them or drops repeats.
                return _MeterFailureReasons;
            }
            set
            {
                OnMeterFailureReasonsChanging(value);
                ReportPropertyChanging("MeterFailureReasons");
                _MeterFailureReasons = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MeterFailureReasons");
                OnMeterFailureReasonsChanged();
            }
        }
        private global::System.String _MeterFailureReasons;
        partial void OnMeterFailureReasonsChanging(global::System.String value);
        partial void OnMeterFailureReasonsChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TypeOfMeterFailure
        {
            get
            {
                return _TypeOfMeterFailure;
            }
            set
            {
                OnTypeOfMeterFailureChanging(value);
                ReportPropertyChanging("TypeOfMeterFailure");
                _TypeOfMeterFailure = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TypeOfMeterFailure");
                OnTypeOfMeterFailureChanged();
            }
        }
        private global::System.String _TypeOfMeterFailure;
        partial void OnTypeOfMeterFailureChanging(global::System.String value);
        partial void OnTypeOfMeterFailureChanged();
    
        /// <summary>
        /// LastDigitsFunction is text, so a value such as "007" keeps its leading zeros.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LastDigitsFunction
        {
            get
            {
                return _LastDigitsFunction;
            }
            set
            {
                OnLastDigitsFunctionChanging(value);
                ReportPropertyChanging("LastDigitsFunction");
                // int.Parse would give 7 for "007", so the text form is the one to compare
                // wherever the digits themselves matter.
                _LastDigitsFunction = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastDigitsFunction");
                OnLastDigitsFunctionChanged();
            }
        }
        private global::System.String _LastDigitsFunction;
        partial void OnLastDigitsFunctionChanging(global::System.String value);
        partial void OnLastDigitsFunctionChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ChangeOfPlace
        {
            get
            {
                return _ChangeOfPlace;
            }
            set
            {
                OnChangeOfPlaceChanging(value);
                ReportPropertyChanging("ChangeOfPlace");
                _ChangeOfPlace = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ChangeOfPlace");
                OnChangeOfPlaceChanged();
            }
        }
        private global::System.String _ChangeOfPlace;
        partial void OnChangeOfPlaceChanging(global::System.String value);
        partial void OnChangeOfPlaceChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StatusRoom
        {
            get
            {
                // StatusRoom and StatusPosition stay as they are when MeterPosition or
                // ChangeOfPlace changes; each of these is set only by its own setter.
                return _StatusRoom;
            }
            set
            {
                OnStatusRoomChanging(value);
                ReportPropertyChanging("StatusRoom");
                _StatusRoom = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusRoom");
                OnStatusRoomChanged();
            }
        }
        private global::System.String _StatusRoom;
        partial void OnStatusRoomChanging(global::System.String value);
        partial void OnStatusRoomChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StatusPosition
        {
            get
            {
                return _StatusPosition;
            }
            set
            {
                OnStatusPositionChanging(value);
                ReportPropertyChanging("StatusPosition");
                _StatusPosition = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusPosition");
                OnStatusPositionChanged();
            }
        }
        private global::System.String _StatusPosition;
        partial void OnStatusPositionChanging(global::System.String value);
        partial void OnStatusPositionChanged();
    
        /// <summary>
        /// ApproximateDepthOfMeter, ApproximateAgeMeter and MilkMeterDistance are text, and no unit
        /// is recorded with them. Parsing depends on culture: with the invariant culture,
        /// double.Parse("12,5") yields 125, because the comma is taken as a group separator.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApproximateDepthOfMeter
        {
            get
            {
                return _ApproximateDepthOfMeter;
            }
            set
            {
                OnApproximateDepthOfMeterChanging(value);
                ReportPropertyChanging("ApproximateDepthOfMeter");
                // Because no unit is stored, readings such as "1.2" and "120" cannot be compared
                // without knowing how each was entered.
                _ApproximateDepthOfMeter = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApproximateDepthOfMeter");
                OnApproximateDepthOfMeterChanged();
            }
        }
        private global::System.String _ApproximateDepthOfMeter;
        partial void OnApproximateDepthOfMeterChanging(global::System.String value);
        partial void OnApproximateDepthOfMeterChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ChangeTheSurface
        {
            get
            {
                return _ChangeTheSurface;
            }
            set
            {
                OnChangeTheSurfaceChanging(value);
                ReportPropertyChanging("ChangeTheSurface");
                _ChangeTheSurface = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ChangeTheSurface");
                OnChangeTheSurfaceChanged();
            }
        }
        private global::System.String _ChangeTheSurface;
        partial void OnChangeTheSurfaceChanging(global::System.String value);
        partial void OnChangeTheSurfaceChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContourType
        {
            get
            {
                // ContourType and NoBodyContour are separate columns; setting a type does not
                // require or check a body number.
                return _ContourType;
            }
            set
            {
                OnContourTypeChanging(value);
                ReportPropertyChanging("ContourType");
                _ContourType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContourType");
                OnContourTypeChanged();
            }
        }
        private global::System.String _ContourType;
        partial void OnContourTypeChanging(global::System.String value);
        partial void OnContourTypeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NoBodyContour
        {
            get
            {
                // NoBodyContour is text, so any prefix or leading zeros entered with it are kept.
                return _NoBodyContour;
            }
            set
            {
                OnNoBodyContourChanging(value);
                ReportPropertyChanging("NoBodyContour");
                _NoBodyContour = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NoBodyContour");
                OnNoBodyContourChanged();
            }
        }
        private global::System.String _NoBodyContour;
        partial void OnNoBodyContourChanging(global::System.String value);
        partial void OnNoBodyContourChanged();
    
        /// <summary>
        /// ApproximateAgeMeter is not compared with DateAudit or with any other field here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApproximateAgeMeter
        {
            get
            {
                return _ApproximateAgeMeter;
            }
            set
            {
                OnApproximateAgeMeterChanging(value);
                ReportPropertyChanging("ApproximateAgeMeter");
                _ApproximateAgeMeter = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApproximateAgeMeter");
                OnApproximateAgeMeterChanged();
            }
        }
        private global::System.String _ApproximateAgeMeter;
        partial void OnApproximateAgeMeterChanging(global::System.String value);
        partial void OnApproximateAgeMeterChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TypeOfBranchingTubes
        {
            get
            {
                // TypeOfBranchingTubes is free text with no list of allowed values here, so two
                // spellings of the same type are stored as two values.
                return _TypeOfBranchingTubes;
            }
            set
            {
                OnTypeOfBranchingTubesChanging(value);
                ReportPropertyChanging("TypeOfBranchingTubes");
                _TypeOfBranchingTubes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TypeOfBranchingTubes");
                OnTypeOfBranchingTubesChanged();
            }
        }
        private global::System.String _TypeOfBranchingTubes;
        partial void OnTypeOfBranchingTubesChanging(global::System.String value);
        partial void OnTypeOfBranchingTubesChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MilkMeterDistance
        {
            get
            {
                // Under a culture whose decimal separator is a comma, such as de-DE,
                // double.Parse("12.5") gives 125, while the invariant culture reads the same text
                // as 12.5.
                return _MilkMeterDistance;
            }
            set
            {
                OnMilkMeterDistanceChanging(value);
                ReportPropertyChanging("MilkMeterDistance");
                _MilkMeterDistance = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MilkMeterDistance");
                OnMilkMeterDistanceChanged();
            }
        }
        private global::System.String _MilkMeterDistance;
        partial void OnMilkMeterDistanceChanging(global::System.String value);
        partial void OnMilkMeterDistanceChanged();
    
        /// <summary>
        /// DebtStatusWaters, WaterPricingPaymentStatus, DebtStatusBifurcationOfTheRight and
        /// StatusofFeeSplit are free text. This class enforces no fixed set of values for them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DebtStatusWaters
        {
            get
            {
                return _DebtStatusWaters;
            }
            set
            {
                OnDebtStatusWatersChanging(value);
                ReportPropertyChanging("DebtStatusWaters");
                _DebtStatusWaters = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DebtStatusWaters");
                OnDebtStatusWatersChanged();
            }
        }
        private global::System.String _DebtStatusWaters;
        partial void OnDebtStatusWatersChanging(global::System.String value);
        partial void OnDebtStatusWatersChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WaterPricingPaymentStatus
        {
            get
            {
                // A payment status here and the debt statuses around it may disagree; this class
                // does not reconcile them.
                return _WaterPricingPaymentStatus;
            }
            set
            {
                OnWaterPricingPaymentStatusChanging(value);
                ReportPropertyChanging("WaterPricingPaymentStatus");
                _WaterPricingPaymentStatus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WaterPricingPaymentStatus");
                OnWaterPricingPaymentStatusChanged();
            }
        }
        private global::System.String _WaterPricingPaymentStatus;
        partial void OnWaterPricingPaymentStatusChanging(global::System.String value);
        partial void OnWaterPricingPaymentStatusChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DebtStatusBifurcationOfTheRight
        {
            get
            {
                return _DebtStatusBifurcationOfTheRight;
            }
            set
            {
                OnDebtStatusBifurcationOfTheRightChanging(value);
                ReportPropertyChanging("DebtStatusBifurcationOfTheRight");
                _DebtStatusBifurcationOfTheRight = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DebtStatusBifurcationOfTheRight");
                OnDebtStatusBifurcationOfTheRightChanged();
            }
        }
        private global::System.String _DebtStatusBifurcationOfTheRight;
        partial void OnDebtStatusBifurcationOfTheRightChanging(global::System.String value);
        partial void OnDebtStatusBifurcationOfTheRightChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StatusofFeeSplit
        {
            get
            {
                return _StatusofFeeSplit;
            }
            set
            {
                OnStatusofFeeSplitChanging(value);
                // The report string must keep the lower-case "of" in StatusofFeeSplit.
                // "StatusOfFeeSplit" names no member, and the tracker would not find it.
                ReportPropertyChanging("StatusofFeeSplit");
                _StatusofFeeSplit = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusofFeeSplit");
                OnStatusofFeeSplitChanged();
            }
        }
        private global::System.String _StatusofFeeSplit;
        partial void OnStatusofFeeSplitChanging(global::System.String value);
        partial void OnStatusofFeeSplitChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Pit
        {
            get
            {
                // Pit, like the other columns, is returned without trimming, so a value saved with
                // a trailing space comes back with it.
                return _Pit;
            }
            set
            {
                OnPitChanging(value);
                ReportPropertyChanging("Pit");
                _Pit = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Pit");
                OnPitChanged();
            }
        }
        private global::System.String _Pit;
        partial void OnPitChanging(global::System.String value);
        partial void OnPitChanged();
    
        /// <summary>
        /// SizePool, AreaOfGreenSpace and GardenArea are text. Any sum or comparison needs parsing
        /// with a known culture, for the separator reason given for the meter measurements.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SizePool
        {
            get
            {
                return _SizePool;
            }
            set
            {
                OnSizePoolChanging(value);
                ReportPropertyChanging("SizePool");
                _SizePool = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SizePool");
                OnSizePoolChanged();
            }
        }
        private global::System.String _SizePool;
        partial void OnSizePoolChanging(global::System.String value);
        partial void OnSizePoolChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AreaOfGreenSpace
        {
            get
            {
                // AreaOfGreenSpace and GardenArea are not checked against each other, so a garden
                // area larger than the green space is accepted.
                return _AreaOfGreenSpace;
            }
            set
            {
                OnAreaOfGreenSpaceChanging(value);
                ReportPropertyChanging("AreaOfGreenSpace");
                _AreaOfGreenSpace = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AreaOfGreenSpace");
                OnAreaOfGreenSpaceChanged();
            }
        }
        private global::System.String _AreaOfGreenSpace;
        partial void OnAreaOfGreenSpaceChanging(global::System.String value);
        partial void OnAreaOfGreenSpaceChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GardenArea
        {
            get
            {
                return _GardenArea;
            }
            set
            {
                OnGardenAreaChanging(value);
                ReportPropertyChanging("GardenArea");
                _GardenArea = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GardenArea");
                OnGardenAreaChanged();
            }
        }
        private global::System.String _GardenArea;
        partial void OnGardenAreaChanging(global::System.String value);
        partial void OnGardenAreaChanged();
    
        /// <summary>
        /// This class puts no length limit on Comment, so any text is held until save.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                OnCommentChanging(value);
                ReportPropertyChanging("Comment");
                // Line breaks and other control characters in a Comment are kept exactly as they
                // are.
                _Comment = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Comment");
                OnCommentChanged();
            }
        }
        private global::System.String _Comment;
        partial void OnCommentChanging(global::System.String value);
        partial void OnCommentChanged();
    
        /// <summary>
        /// Ident is the entity key and cannot be null. The context tells records apart by it, so
        /// two tracked objects must never share a value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Ident
        {
            // The context builds the entity's EntityKey from this value when the object is added
            // or attached.
            get
            {
                return _Ident;
            }
            set
            {
                // The equality check keeps an unchanged key from being reported. The change
                // tracker refuses key changes on an entity it tracks as an existing row, so this
                // check lets code assign the same key again without error. A different value on
                // such an entity is still refused.
                if (_Ident != value)
                {
                    // The hooks sit inside the check, so OnIdentChanging never receives a value
                    // equal to the current key.
                    OnIdentChanging(value);
                    // On a detached object no tracker stands behind the reports, so the key
                    // changes freely. For an entity tracked as an existing row, this call is where
                    // a different key is refused, by throwing before _Ident is written.
                    ReportPropertyChanging("Ident");
                    // This Int32 overload takes no nullable flag, because a value type cannot be
                    // null.
                    _Ident = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Ident");
                    // Reached only once both reports have succeeded and _Ident holds the new key.
                    OnIdentChanged();
                }
            }
        }
        /// <summary>
        /// This holds 0 until a key is assigned by CreatetblAudit, by a load or by the setter.
        /// </summary>
        private global::System.Int32 _Ident;
        /// <summary>
        /// An implementation that refuses keys by throwing, for example all values below 1, is
        /// never consulted for CreatetblAudit(0) on a new object. That object still ends up with
        /// key 0.
        /// </summary>
        partial void OnIdentChanging(global::System.Int32 value);
        partial void OnIdentChanged();

        #endregion
    
    
    }
    
}
