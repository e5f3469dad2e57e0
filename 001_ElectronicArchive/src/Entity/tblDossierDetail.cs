/*
 * Defines an Entity Framework entity object for the entity type tblDossierDetail in the
 * ElectronicArchiveModel conceptual model, and lets it travel over WCF. Every property except the
 * integer key Ident is a nullable string. Dates, areas, counts and money amounts are therefore all
 * held as text, and any parsing is left to callers. Each setter runs the same three steps: tell
 * the EntityObject base a change is coming, store the value through
 * StructuralObject.SetValidValue, then report that the change is done. An attached context learns
 * from this which columns to write on save. New instances come from the static factory, which
 * fills only the key.
 */
namespace ElectronicArchive.Entity
{
    #region رابط‌ها
    /// <summary>
    /// کلاس ساخته شده از متادیتا وجودیت‌های بانک اطلاعاتی جهت سرویس‌های WCF 
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName = "ElectronicArchiveModel", Name = "tblDossierDetail")]
    [global::System.Serializable()]
    public class tblDossierDetail : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// مورد جدید ایجاد کنید tblDossierDetail 
        /// </summary>
        public static tblDossierDetail CreatetblDossierDetail(global::System.Int32 ident)
        {
            // Uses the parameterless constructor, so every string property of the new object
            // starts as null and stays null until assigned. The object is not attached to any
            // context, so the change notifications raised while it is being filled have no tracker
            // to record them.
            tblDossierDetail tblDossierDetailEntity = new tblDossierDetail();
            // Assigns through the Ident property rather than the field, so the key setter's
            // equality guard runs. _Ident starts at 0, so CreatetblDossierDetail(0) skips the
            // notifications entirely, while CreatetblDossierDetail(5) passes the guard and raises
            // them.
            tblDossierDetailEntity.Ident = ident;
            // The instance returned is detached. It must be added to a context before a save can
            // insert it, and only after that do later property assignments mark columns as
            // modified.
            return tblDossierDetailEntity;
        }
        /// <summary>
        /// DataMember exposes the property to the WCF DataContractSerializer. Because the class
        /// opts into DataContract, a property without this attribute would not cross the wire at
        /// all. The EdmScalarProperty attribute declares a non-key, nullable column, which matches
        /// the true passed to SetValidValue below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String NumDossier
        {
            // Returns the backing field as is, with no conversion or lazy loading. A column never
            // assigned reads back as null.
            get
            {
                return _NumDossier;
            }
            // The order inside every string setter matters. ReportPropertyChanging runs before the
            // field is overwritten so the base class can capture the old value as the original.
            // ReportPropertyChanged runs afterwards so the property is recorded as modified for
            // the next save.
            set
            {
                // The literal must match the property name registered in the model. Renaming the
                // property without renaming this literal, and its twin two lines below, leaves the
                // change tracker unable to match the notification to the column.
                ReportPropertyChanging("NumDossier");
                // With isNullable set to true, SetValidValue accepts null and returns the value it
                // was given. Passing false would make a null assignment throw, contradicting
                // IsNullable = true on the attribute. Empty and whitespace-only strings pass
                // through untouched, because no length or format check happens here.
                _NumDossier = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                // String setters compare nothing before notifying, unlike the Ident setter.
                // Assigning the same text again still raises both the changing and changed
                // notifications.
                ReportPropertyChanged("NumDossier");
            }
        }
        /// <summary>
        /// Writing this field directly bypasses both notifications. Code inside the class that
        /// wants a change saved should assign the property instead.
        /// </summary>
        private global::System.String _NumDossier;
        /// <summary>
        /// Sets no Order on DataMember, so the DataContractSerializer emits members alphabetically
        /// by name. The wire order is therefore not the declaration order seen in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String UnitOperation
        {
            get
            {
                return _UnitOperation;
            }
            set
            {
                // Follows the same changing, store, changed sequence as NumDossier. The literal
                // UnitOperation must keep matching the property name.
                ReportPropertyChanging("UnitOperation");
                _UnitOperation = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UnitOperation");
            }
        }
        private global::System.String _UnitOperation;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String ContractDate
        {
            // ContractDate is a string, not a DateTime, so no date validation, calendar conversion
            // or time-zone handling happens here. Whatever text a caller supplies is stored and
            // read back exactly.
            get
            {
                return _ContractDate;
            }
            set
            {
                ReportPropertyChanging("ContractDate");
                // Because the value is text, sorting or comparing two contract dates compares
                // characters, not dates. For example, ordinally "9" sorts after "10", since '9' is
                // greater than '1'. Callers needing date order must parse first.
                _ContractDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContractDate");
            }
        }
        private global::System.String _ContractDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String SurveyDate
        {
            get
            {
                return _SurveyDate;
            }
            set
            {
                // SurveyDate is stored as text just like ContractDate. Checking one against the
                // other therefore needs both parsed with the same format, and a null in either
                // must be handled before parsing.
                ReportPropertyChanging("SurveyDate");
                _SurveyDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SurveyDate");
            }
        }
        private global::System.String _SurveyDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Subscriptions
        {
            get
            {
                return _Subscriptions;
            }
            set
            {
                // Stored as free text with no format check. Null and the empty string are both
                // accepted and kept as distinct values.
                ReportPropertyChanging("Subscriptions");
                _Subscriptions = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Subscriptions");
            }
        }
        private global::System.String _Subscriptions;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                // Name parts are stored as given, with no trimming or case change. Leading or
                // trailing spaces a caller passes in are kept and take part in any later equality
                // comparison.
                ReportPropertyChanging("FirstName");
                _FirstName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstName");
            }
        }
        private global::System.String _FirstName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                // Independent of FirstName. Setting one name part never changes another, so a
                // caller updating a full name must assign each property.
                ReportPropertyChanging("LastName");
                _LastName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastName");
            }
        }
        private global::System.String _LastName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String FatherName
        {
            get
            {
                return _FatherName;
            }
            set
            {
                // Same nullable-string pattern. A null here is stored as null, not as an empty
                // string.
                ReportPropertyChanging("FatherName");
                _FatherName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FatherName");
            }
        }
        private global::System.String _FatherName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String IDNumber
        {
            get
            {
                return _IDNumber;
            }
            set
            {
                // Kept as a string rather than a number, so leading zeros survive. For example,
                // "0012345678" stays ten characters, whereas an integer column would hold
                // 12345678.
                ReportPropertyChanging("IDNumber");
                _IDNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IDNumber");
            }
        }
        private global::System.String _IDNumber;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String NationalCode
        {
            get
            {
                return _NationalCode;
            }
            set
            {
                // Like IDNumber, a string keeps leading zeros and any non-digit characters.
                // Nothing here checks the length or a check digit.
                ReportPropertyChanging("NationalCode");
                _NationalCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NationalCode");
            }
        }
        private global::System.String _NationalCode;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                // Free-text address with no length limit enforced in this class. Any limit comes
                // only from the underlying store when the change is saved.
                ReportPropertyChanging("Address");
                _Address = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address");
            }
        }        
        private global::System.String _Address;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String PhoneNumber
        {
            get
            {
                return _PhoneNumber;
            }
            set
            {
                // A phone number as text keeps a leading zero and symbols such as '+' or '-'.
                // Comparing two numbers written in different formats will find them unequal.
                ReportPropertyChanging("PhoneNumber");
                _PhoneNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PhoneNumber");
            }
        }
        private global::System.String _PhoneNumber;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String AccountType
        {
            get
            {
                return _AccountType;
            }
            set
            {
                // Stored as text with no check against a fixed list of values. Any string,
                // including empty, is accepted.
                ReportPropertyChanging("AccountType");
                _AccountType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountType");
            }
        }
        private global::System.String _AccountType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String ResidentialLandArea
        {
            get
            {
                return _ResidentialLandArea;
            }
            set
            {
                // An area held as text; arithmetic needs parsing first. Parsing "120.5" under a
                // culture that uses a comma as the decimal separator may not give 120.5, so parse
                // with an explicit culture.
                ReportPropertyChanging("ResidentialLandArea");
                _ResidentialLandArea = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ResidentialLandArea");
            }
        }
        private global::System.String _ResidentialLandArea;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String ResidentialBuildingArea
        {
            get
            {
                return _ResidentialBuildingArea;
            }
            set
            {
                // The same parsing caveat applies as for ResidentialLandArea. Nothing in this
                // class relates land area to building area or checks one against the other.
                ReportPropertyChanging("ResidentialBuildingArea");
                _ResidentialBuildingArea = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ResidentialBuildingArea");
            }
        }
        private global::System.String _ResidentialBuildingArea;
        /// <summary>
        /// This backing field is declared above its property rather than below. Placement has no
        /// effect on mapping or WCF serialization, because only the property carries the DataMember
        /// and EdmScalarProperty attributes.
        /// </summary>
        private string _TradeCapacity;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String TradeCapacity
        {
            get
            {
                return _TradeCapacity;
            }
            set
            {
                // Notifies under the literal TradeCapacity. This value is stored separately from
                // TradeCapacity2, so assigning one never changes the other.
                ReportPropertyChanging("TradeCapacity");
                _TradeCapacity = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TradeCapacity");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Qtrancaab
        {
            // Qtrancaab is used exactly as spelled. The notification literals below must repeat
            // the same spelling character for character.
            get
            {
                return _Qtrancaab;
            }
            set
            {
                ReportPropertyChanging("Qtrancaab");
                _Qtrancaab = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Qtrancaab");
            }
        }
        private global::System.String _Qtrancaab;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String TotalHousingUnits
        {
            get
            {
                return _TotalHousingUnits;
            }
            set
            {
                // A count stored as text. Int32.Parse(null) throws ArgumentNullException and
                // Int32.Parse("") throws FormatException, so readers should test for null and
                // empty, or use TryParse.
                ReportPropertyChanging("TotalHousingUnits");
                _TotalHousingUnits = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TotalHousingUnits");
            }
        }
        private global::System.String _TotalHousingUnits;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String TotalFloorResidential
        {
            get
            {
                return _TotalFloorResidential;
            }
            set
            {
                // Same count-as-text caveat as TotalHousingUnits. Nothing here checks that the
                // value is a whole number.
                ReportPropertyChanging("TotalFloorResidential");
                _TotalFloorResidential = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TotalFloorResidential");
            }
        }
        private global::System.String _TotalFloorResidential;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String DiameterBranchSewer
        {
            get
            {
                return _DiameterBranchSewer;
            }
            set
            {
                // A diameter held as text. It is independent of BranchDiameter, which is its own
                // column with its own notifications.
                ReportPropertyChanging("DiameterBranchSewer");
                _DiameterBranchSewer = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DiameterBranchSewer");
            }
        }
        private global::System.String _DiameterBranchSewer;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String NonResidentialLandArea
        {
            get
            {
                return _NonResidentialLandArea;
            }
            set
            {
                // The non-residential counterpart of ResidentialLandArea. The two are stored
                // separately, and no combined area is computed anywhere in this class.
                ReportPropertyChanging("NonResidentialLandArea");
                _NonResidentialLandArea = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NonResidentialLandArea");
            }
        }
        private global::System.String _NonResidentialLandArea;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String NonResidentialBuildingArea
        {
            get
            {
                return _NonResidentialBuildingArea;
            }
            set
            {
                // Stored separately from ResidentialBuildingArea. Parsing needs the same culture
                // care described for the residential areas.
                ReportPropertyChanging("NonResidentialBuildingArea");
                _NonResidentialBuildingArea = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NonResidentialBuildingArea");
            }
        }
        private global::System.String _NonResidentialBuildingArea;
        /// <summary>
        /// Backing field for TradeCapacity2, declared ahead of its property in the same way as
        /// _TradeCapacity.
        /// </summary>
        private string _TradeCapacity2;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String TradeCapacity2
        {
            get
            {
                return _TradeCapacity2;
            }
            set
            {
                // Reports under TradeCapacity2, not TradeCapacity. Copying this setter for a new
                // column means changing all three occurrences of the name: both literals and the
                // field.
                ReportPropertyChanging("TradeCapacity2");
                _TradeCapacity2 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TradeCapacity2");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String BranchDiameter
        {
            get
            {
                return _BranchDiameter;
            }
            set
            {
                ReportPropertyChanging("BranchDiameter");
                // A second diameter column, independent of DiameterBranchSewer. Assigning one
                // leaves the other unchanged.
                _BranchDiameter = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BranchDiameter");
            }
        }
        private global::System.String _BranchDiameter;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String TradingValue
        {
            get
            {
                return _TradingValue;
            }
            set
            {
                // A value held as text. Summing several such values needs parsing and null
                // handling, as described for the other numeric-looking columns.
                ReportPropertyChanging("TradingValue");
                _TradingValue = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TradingValue");
            }
        }
        private global::System.String _TradingValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String TotalNonResidentialUnits
        {
            get
            {
                return _TotalNonResidentialUnits;
            }
            set
            {
                // Count stored as text, so TryParse is the way to turn it into a number without
                // risking an exception on null or empty input.
                ReportPropertyChanging("TotalNonResidentialUnits");
                _TotalNonResidentialUnits = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TotalNonResidentialUnits");
            }
        }
        private global::System.String _TotalNonResidentialUnits;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String TotalNonResidentialClasses
        {
            get
            {
                return _TotalNonResidentialClasses;
            }
            set
            {
                // Same pattern. The value is accepted as any string, with no range check.
                ReportPropertyChanging("TotalNonResidentialClasses");
                _TotalNonResidentialClasses = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TotalNonResidentialClasses");
            }
        }
        private global::System.String _TotalNonResidentialClasses;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String NonResidentialActivities
        {
            get
            {
                return _NonResidentialActivities;
            }
            set
            {
                // Free text. Nothing links this value to the non-residential unit or class counts
                // above.
                ReportPropertyChanging("NonResidentialActivities");
                _NonResidentialActivities = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NonResidentialActivities");
            }
        }
        private global::System.String _NonResidentialActivities;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String SplitWaterRight
        {
            get
            {
                return _SplitWaterRight;
            }
            set
            {
                // Stored as given. Neither the changing nor the changed notification looks at the
                // value itself, so any string is accepted.
                ReportPropertyChanging("SplitWaterRight");
                _SplitWaterRight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SplitWaterRight");
            }
        }
        private global::System.String _SplitWaterRight;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Note3Water
        {
            get
            {
                return _Note3Water;
            }
            set
            {
                // One of several note columns: this one, Note2Water, Note3Waste and Note2Waste.
                // Each is an independent nullable string with its own notifications.
                ReportPropertyChanging("Note3Water");
                _Note3Water = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note3Water");
            }
        }
        private global::System.String _Note3Water;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String SeparationOfWaterRights
        {
            get
            {
                return _SeparationOfWaterRights;
            }
            set
            {
                // Independent of SplitWaterRight. This class enforces no rule linking the two
                // values.
                ReportPropertyChanging("SeparationOfWaterRights");
                _SeparationOfWaterRights = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SeparationOfWaterRights");
            }
        }
        private global::System.String _SeparationOfWaterRights;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String WaterTrading
        {
            get
            {
                return _WaterTrading;
            }
            set
            {
                // Text column following the standard setter order: changing, SetValidValue with
                // nullable true, changed.
                ReportPropertyChanging("WaterTrading");
                _WaterTrading = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WaterTrading");
            }
        }
        private global::System.String _WaterTrading;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Note2Water
        {
            get
            {
                return _Note2Water;
            }
            set
            {
                // A separate column from Note3Water. Assigning one note never copies into or
                // clears the other.
                ReportPropertyChanging("Note2Water");
                _Note2Water = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note2Water");
            }
        }
        private global::System.String _Note2Water;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String CostsOfWaterInstallation
        {
            get
            {
                return _CostsOfWaterInstallation;
            }
            set
            {
                // A cost stored as text. Totals that include it have to parse it, and because
                // TotalCosts is its own column, nothing here recomputes that total.
                ReportPropertyChanging("CostsOfWaterInstallation");
                _CostsOfWaterInstallation = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CostsOfWaterInstallation");
            }
        }
        private global::System.String _CostsOfWaterInstallation;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String OtherCostsOfWater
        {
            get
            {
                return _OtherCostsOfWater;
            }
            set
            {
                // Kept apart from CostsOfWaterInstallation. A caller that wants the two added
                // together must parse and add them itself.
                ReportPropertyChanging("OtherCostsOfWater");
                _OtherCostsOfWater = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OtherCostsOfWater");
            }
        }
        private global::System.String _OtherCostsOfWater;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String WaterCollection
        {
            get
            {
                return _WaterCollection;
            }
            set
            {
                // Stored independently. TotalCollection is not updated when this value changes.
                ReportPropertyChanging("WaterCollection");
                _WaterCollection = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WaterCollection");
            }
        }
        private global::System.String _WaterCollection;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String TheRightBranchSewer
        {
            get
            {
                return _TheRightBranchSewer;
            }
            set
            {
                // Independent nullable string, the same shape as the water-side columns.
                ReportPropertyChanging("TheRightBranchSewer");
                _TheRightBranchSewer = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TheRightBranchSewer");
            }
        }
        private global::System.String _TheRightBranchSewer;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Note3Waste
        {
            get
            {
                return _Note3Waste;
            }
            set
            {
                // A note column on the waste side. It has no link to Note3Water despite the
                // parallel naming.
                ReportPropertyChanging("Note3Waste");
                _Note3Waste = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note3Waste");
            }
        }
        private global::System.String _Note3Waste;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String WasteSeparationOfRight
        {
            get
            {
                return _WasteSeparationOfRight;
            }
            set
            {
                // Independent of the water-side SeparationOfWaterRights. Each column has its own
                // backing field and its own notifications.
                ReportPropertyChanging("WasteSeparationOfRight");
                _WasteSeparationOfRight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WasteSeparationOfRight");
            }
        }
        private global::System.String _WasteSeparationOfRight;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String CommercialWaste
        {
            get
            {
                return _CommercialWaste;
            }
            set
            {
                // Stored as text with no validation. Null clears it.
                ReportPropertyChanging("CommercialWaste");
                _CommercialWaste = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CommercialWaste");
            }
        }
        private global::System.String _CommercialWaste;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Note2Waste
        {
            get
            {
                return _Note2Waste;
            }
            set
            {
                // A separate note column. Like every string setter, assigning an equal value still
                // raises both notifications.
                ReportPropertyChanging("Note2Waste");
                _Note2Waste = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note2Waste");
            }
        }
        private global::System.String _Note2Waste;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String CostToInstallSewer
        {
            get
            {
                return _CostToInstallSewer;
            }
            set
            {
                // A cost as text, stored apart from OtherCostsOfSewage and TotalCosts.
                ReportPropertyChanging("CostToInstallSewer");
                _CostToInstallSewer = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CostToInstallSewer");
            }
        }
        private global::System.String _CostToInstallSewer;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String OtherCostsOfSewage
        {
            get
            {
                return _OtherCostsOfSewage;
            }
            set
            {
                // Independent of CostToInstallSewer. No sum is maintained between them.
                ReportPropertyChanging("OtherCostsOfSewage");
                _OtherCostsOfSewage = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OtherCostsOfSewage");
            }
        }
        private global::System.String _OtherCostsOfSewage;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String WasteCollection
        {
            get
            {
                return _WasteCollection;
            }
            set
            {
                // Stored independently of WaterCollection and TotalCollection. Changing it leaves
                // those columns as they were.
                ReportPropertyChanging("WasteCollection");
                _WasteCollection = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WasteCollection");
            }
        }
        private global::System.String _WasteCollection;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String TotalCollection
        {
            get
            {
                return _TotalCollection;
            }
            set
            {
                // TotalCollection is a column of its own, not a computed property. This class
                // never derives it from WaterCollection and WasteCollection, so the three stay
                // consistent only if callers set all of them.
                ReportPropertyChanging("TotalCollection");
                _TotalCollection = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TotalCollection");
            }
        }
        private global::System.String _TotalCollection;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String TotalCosts
        {
            get
            {
                return _TotalCosts;
            }
            set
            {
                // Like TotalCollection, a stored value rather than a sum. Nothing here adds up the
                // individual cost columns or checks them against this total.
                ReportPropertyChanging("TotalCosts");
                _TotalCosts = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TotalCosts");
            }
        }
        private global::System.String _TotalCosts;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String CommercialCosts
        {
            get
            {
                return _CommercialCosts;
            }
            set
            {
                // Stored as text, independent of TotalCosts.
                ReportPropertyChanging("CommercialCosts");
                _CommercialCosts = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CommercialCosts");
            }
        }
        private global::System.String _CommercialCosts;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String TheRightForkWastewaterPerUnit
        {
            get
            {
                return _TheRightForkWastewaterPerUnit;
            }
            set
            {
                // Independent nullable string with the standard three-step setter.
                ReportPropertyChanging("TheRightForkWastewaterPerUnit");
                _TheRightForkWastewaterPerUnit = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TheRightForkWastewaterPerUnit");
            }
        }
        private global::System.String _TheRightForkWastewaterPerUnit;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String CashPayment
        {
            get
            {
                return _CashPayment;
            }
            set
            {
                // An amount held as text. No relation to TotalCosts or RemainsSplitApplication is
                // enforced, and any arithmetic between them happens outside this class.
                ReportPropertyChanging("CashPayment");
                _CashPayment = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CashPayment");
            }
        }
        private global::System.String _CashPayment;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String RemainsSplitApplication
        {
            get
            {
                return _RemainsSplitApplication;
            }
            set
            {
                // Stored as given, with no check that it is consistent with CashPayment or any
                // total.
                ReportPropertyChanging("RemainsSplitApplication");
                _RemainsSplitApplication = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RemainsSplitApplication");
            }
        }
        private global::System.String _RemainsSplitApplication;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String NumberBodyContour
        {
            get
            {
                return _NumberBodyContour;
            }
            set
            {
                // Stored separately from LastDigitContour. Neither value is derived from the
                // other.
                ReportPropertyChanging("NumberBodyContour");
                _NumberBodyContour = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NumberBodyContour");
            }
        }
        private global::System.String _NumberBodyContour;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String LastDigitContour
        {
            get
            {
                return _LastDigitContour;
            }
            set
            {
                // Independent text column. A caller that needs it to agree with NumberBodyContour
                // has to keep the two in step itself.
                ReportPropertyChanging("LastDigitContour");
                _LastDigitContour = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastDigitContour");
            }
        }
        private global::System.String _LastDigitContour;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String LastDebtsWaterPricing
        {
            get
            {
                return _LastDebtsWaterPricing;
            }
            set
            {
                // Stored as text with no numeric validation. Null is accepted.
                ReportPropertyChanging("LastDebtsWaterPricing");
                _LastDebtsWaterPricing = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastDebtsWaterPricing");
            }
        }
        private global::System.String _LastDebtsWaterPricing;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String NameScrollingPoster
        {
            get
            {
                return _NameScrollingPoster;
            }
            set
            {
                // Free text, accepted as any nullable string.
                ReportPropertyChanging("NameScrollingPoster");
                _NameScrollingPoster = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NameScrollingPoster");
            }
        }
        private global::System.String _NameScrollingPoster;
        /// <summary>
        /// The only key property: EntityKeyProperty = true with IsNullable = false. It is also the
        /// only member that is not a string, so it defaults to 0 rather than null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public global::System.Int32 Ident
        {
            get
            {
                return _Ident;
            }
            set
            {
                // Skips the notifications when the new value equals the current one, so
                // re-assigning the same key reports no change. On an instance tracked by a
                // context, the change tracker treats key properties as part of the entity's
                // identity, so altering the key there is not an ordinary column update.
                if (_Ident != value)
                {
                    ReportPropertyChanging("Ident");
                    // The Int32 overload of SetValidValue takes no nullable flag, because a value
                    // type cannot be null. It returns the value it is given.
                    _Ident = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Ident");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 on a new instance. This default is what the guard in the setter compares
        /// against on the first assignment.
        /// </summary>
        private global::System.Int32 _Ident;
        /// <summary>
        /// Backing field for komod, declared above the property in the same way as the other
        /// late-added fields.
        /// </summary>
        private string _komod;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String komod
        {
            get
            {
                return _komod;
            }
            set
            {
                // The literal must be lowercase komod, matching the property name exactly, because
                // the notifications identify the column by name.
                ReportPropertyChanging("komod");
                _komod = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("komod");
            }
        }
        /// <summary>
        /// Backing field for tabaghe. Its property follows the standard nullable-string setter.
        /// </summary>
        private string _tabaghe;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String tabaghe
        {
            get
            {
                return _tabaghe;
            }
            set
            {
                // Reports under the exact lowercase name tabaghe, which must stay in step with the
                // property name.
                ReportPropertyChanging("tabaghe");
                _tabaghe = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tabaghe");
            }
        }
        /// <summary>
        /// Backing field for kelase, the last column in the class.
        /// </summary>
        private string _kelase;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String kelase
        {
            get
            {
                return _kelase;
            }
            set
            {
                // Uses the same changing, store, changed order as every other string column, under
                // the lowercase literal kelase.
                ReportPropertyChanging("kelase");
                _kelase = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("kelase");
            }
        }

    }
    
    #endregion

}
