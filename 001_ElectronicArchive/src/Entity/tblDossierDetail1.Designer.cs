#pragma warning disable 1591

using System.Data.Entity.Core.Objects.DataClasses;

namespace ElectronicArchive.Entity
{
	#region EDM Schema
	
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblDossierDetail1")]
	public class tblDossierDetail1 : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new tblDossierDetail1 object.
		/// </summary>
		/// <param name="ident">Initial value of the Ident property.</param>
		public static tblDossierDetail1 CreatetblDossierDetail1(global::System.Int32 ident)
		{
			tblDossierDetail1 tblDossierDetail1 = new tblDossierDetail1();
			tblDossierDetail1.Ident = ident;
			return tblDossierDetail1;
		}

		#endregion
		#region Primitive Properties
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String NumDossier
		{
			get
			{
				return _NumDossier;
			}
			set
			{
			  	ReportPropertyChanging("NumDossier");
				_NumDossier = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NumDossier");
			}
		}
		private global::System.String _NumDossier;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String UnitOperation
		{
			get
			{
				return _UnitOperation;
			}
			set
			{
			  	ReportPropertyChanging("UnitOperation");
				_UnitOperation = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("UnitOperation");
			}
		}
		private global::System.String _UnitOperation;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ContractDate
		{
			get
			{
				return _ContractDate;
			}
			set
			{
			  	ReportPropertyChanging("ContractDate");
				_ContractDate = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ContractDate");
			}
		}
		private global::System.String _ContractDate;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String SurveyDate
		{
			get
			{
				return _SurveyDate;
			}
			set
			{
			  	ReportPropertyChanging("SurveyDate");
				_SurveyDate = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("SurveyDate");
			}
		}
		private global::System.String _SurveyDate;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Subscriptions
		{
			get
			{
				return _Subscriptions;
			}
			set
			{
			  	ReportPropertyChanging("Subscriptions");
				_Subscriptions = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Subscriptions");
			}
		}
		private global::System.String _Subscriptions;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String FirstName
		{
			get
			{
				return _FirstName;
			}
			set
			{
			  	ReportPropertyChanging("FirstName");
				_FirstName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("FirstName");
			}
		}
		private global::System.String _FirstName;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String LastName
		{
			get
			{
				return _LastName;
			}
			set
			{
			  	ReportPropertyChanging("LastName");
				_LastName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LastName");
			}
		}
		private global::System.String _LastName;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String FatherName
		{
			get
			{
				return _FatherName;
			}
			set
			{
			  	ReportPropertyChanging("FatherName");
				_FatherName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("FatherName");
			}
		}
		private global::System.String _FatherName;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String IDNumber
		{
			get
			{
				return _IDNumber;
			}
			set
			{
			  	ReportPropertyChanging("IDNumber");
				_IDNumber = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("IDNumber");
			}
		}
		private global::System.String _IDNumber;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String NationalCode
		{
			get
			{
				return _NationalCode;
			}
			set
			{
			  	ReportPropertyChanging("NationalCode");
				_NationalCode = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NationalCode");
			}
		}
		private global::System.String _NationalCode;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Address
		{
			get
			{
				return _Address;
			}
			set
			{
			  	ReportPropertyChanging("Address");
				_Address = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Address");
			}
		}
		private global::System.String _Address;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String PhoneNumber
		{
			get
			{
				return _PhoneNumber;
			}
			set
			{
			  	ReportPropertyChanging("PhoneNumber");
				_PhoneNumber = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("PhoneNumber");
			}
		}
		private global::System.String _PhoneNumber;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String AccountType
		{
			get
			{
				return _AccountType;
			}
			set
			{
			  	ReportPropertyChanging("AccountType");
				_AccountType = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("AccountType");
			}
		}
		private global::System.String _AccountType;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ResidentialLandArea
		{
			get
			{
				return _ResidentialLandArea;
			}
			set
			{
			  	ReportPropertyChanging("ResidentialLandArea");
				_ResidentialLandArea = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ResidentialLandArea");
			}
		}
		private global::System.String _ResidentialLandArea;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ResidentialBuildingArea
		{
			get
			{
				return _ResidentialBuildingArea;
			}
			set
			{
			  	ReportPropertyChanging("ResidentialBuildingArea");
				_ResidentialBuildingArea = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ResidentialBuildingArea");
			}
		}
		private global::System.String _ResidentialBuildingArea;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String TradeCapacity
		{
			get
			{
				return _TradeCapacity;
			}
			set
			{
			  	ReportPropertyChanging("TradeCapacity");
				_TradeCapacity = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TradeCapacity");
			}
		}
		private global::System.String _TradeCapacity;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Qtrancaab
		{
			get
			{
				return _Qtrancaab;
			}
			set
			{
			  	ReportPropertyChanging("Qtrancaab");
				_Qtrancaab = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Qtrancaab");
			}
		}
		private global::System.String _Qtrancaab;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String TotalHousingUnits
		{
			get
			{
				return _TotalHousingUnits;
			}
			set
			{
			  	ReportPropertyChanging("TotalHousingUnits");
				_TotalHousingUnits = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TotalHousingUnits");
			}
		}
		private global::System.String _TotalHousingUnits;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String TotalFloorResidential
		{
			get
			{
				return _TotalFloorResidential;
			}
			set
			{
			  	ReportPropertyChanging("TotalFloorResidential");
				_TotalFloorResidential = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TotalFloorResidential");
			}
		}
		private global::System.String _TotalFloorResidential;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String DiameterBranchSewer
		{
			get
			{
				return _DiameterBranchSewer;
			}
			set
			{
			  	ReportPropertyChanging("DiameterBranchSewer");
				_DiameterBranchSewer = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("DiameterBranchSewer");
			}
		}
		private global::System.String _DiameterBranchSewer;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String NonResidentialLandArea
		{
			get
			{
				return _NonResidentialLandArea;
			}
			set
			{
			  	ReportPropertyChanging("NonResidentialLandArea");
				_NonResidentialLandArea = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NonResidentialLandArea");
			}
		}
		private global::System.String _NonResidentialLandArea;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String NonResidentialBuildingArea
		{
			get
			{
				return _NonResidentialBuildingArea;
			}
			set
			{
			  	ReportPropertyChanging("NonResidentialBuildingArea");
				_NonResidentialBuildingArea = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NonResidentialBuildingArea");
			}
		}
		private global::System.String _NonResidentialBuildingArea;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String TradeCapacity2
		{
			get
			{
				return _TradeCapacity2;
			}
			set
			{
			  	ReportPropertyChanging("TradeCapacity2");
				_TradeCapacity2 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TradeCapacity2");
			}
		}
		private global::System.String _TradeCapacity2;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String BranchDiameter
		{
			get
			{
				return _BranchDiameter;
			}
			set
			{
			  	ReportPropertyChanging("BranchDiameter");
				_BranchDiameter = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("BranchDiameter");
			}
		}
		private global::System.String _BranchDiameter;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String TradingValue
		{
			get
			{
				return _TradingValue;
			}
			set
			{
			  	ReportPropertyChanging("TradingValue");
				_TradingValue = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TradingValue");
			}
		}
		private global::System.String _TradingValue;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String TotalNonResidentialUnits
		{
			get
			{
				return _TotalNonResidentialUnits;
			}
			set
			{
			  	ReportPropertyChanging("TotalNonResidentialUnits");
				_TotalNonResidentialUnits = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TotalNonResidentialUnits");
			}
		}
		private global::System.String _TotalNonResidentialUnits;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String TotalNonResidentialClasses
		{
			get
			{
				return _TotalNonResidentialClasses;
			}
			set
			{
			  	ReportPropertyChanging("TotalNonResidentialClasses");
				_TotalNonResidentialClasses = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TotalNonResidentialClasses");
			}
		}
		private global::System.String _TotalNonResidentialClasses;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String NonResidentialActivities
		{
			get
			{
				return _NonResidentialActivities;
			}
			set
			{
			  	ReportPropertyChanging("NonResidentialActivities");
				_NonResidentialActivities = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NonResidentialActivities");
			}
		}
		private global::System.String _NonResidentialActivities;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String SplitWaterRight
		{
			get
			{
				return _SplitWaterRight;
			}
			set
			{
			  	ReportPropertyChanging("SplitWaterRight");
				_SplitWaterRight = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("SplitWaterRight");
			}
		}
		private global::System.String _SplitWaterRight;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Note3Water
		{
			get
			{
				return _Note3Water;
			}
			set
			{
			  	ReportPropertyChanging("Note3Water");
				_Note3Water = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Note3Water");
			}
		}
		private global::System.String _Note3Water;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String SeparationOfWaterRights
		{
			get
			{
				return _SeparationOfWaterRights;
			}
			set
			{
			  	ReportPropertyChanging("SeparationOfWaterRights");
				_SeparationOfWaterRights = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("SeparationOfWaterRights");
			}
		}
		private global::System.String _SeparationOfWaterRights;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String WaterTrading
		{
			get
			{
				return _WaterTrading;
			}
			set
			{
			  	ReportPropertyChanging("WaterTrading");
				_WaterTrading = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("WaterTrading");
			}
		}
		private global::System.String _WaterTrading;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Note2Water
		{
			get
			{
				return _Note2Water;
			}
			set
			{
			  	ReportPropertyChanging("Note2Water");
				_Note2Water = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Note2Water");
			}
		}
		private global::System.String _Note2Water;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String CostsOfWaterInstallation
		{
			get
			{
				return _CostsOfWaterInstallation;
			}
			set
			{
			  	ReportPropertyChanging("CostsOfWaterInstallation");
				_CostsOfWaterInstallation = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CostsOfWaterInstallation");
			}
		}
		private global::System.String _CostsOfWaterInstallation;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String OtherCostsOfWater
		{
			get
			{
				return _OtherCostsOfWater;
			}
			set
			{
			  	ReportPropertyChanging("OtherCostsOfWater");
				_OtherCostsOfWater = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("OtherCostsOfWater");
			}
		}
		private global::System.String _OtherCostsOfWater;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String WaterCollection
		{
			get
			{
				return _WaterCollection;
			}
			set
			{
			  	ReportPropertyChanging("WaterCollection");
				_WaterCollection = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("WaterCollection");
			}
		}
		private global::System.String _WaterCollection;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String TheRightBranchSewer
		{
			get
			{
				return _TheRightBranchSewer;
			}
			set
			{
			  	ReportPropertyChanging("TheRightBranchSewer");
				_TheRightBranchSewer = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TheRightBranchSewer");
			}
		}
		private global::System.String _TheRightBranchSewer;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Note3Waste
		{
			get
			{
				return _Note3Waste;
			}
			set
			{
			  	ReportPropertyChanging("Note3Waste");
				_Note3Waste = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Note3Waste");
			}
		}
		private global::System.String _Note3Waste;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String WasteSeparationOfRight
		{
			get
			{
				return _WasteSeparationOfRight;
			}
			set
			{
			  	ReportPropertyChanging("WasteSeparationOfRight");
				_WasteSeparationOfRight = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("WasteSeparationOfRight");
			}
		}
		private global::System.String _WasteSeparationOfRight;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String CommercialWaste
		{
			get
			{
				return _CommercialWaste;
			}
			set
			{
			  	ReportPropertyChanging("CommercialWaste");
				_CommercialWaste = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CommercialWaste");
			}
		}
		private global::System.String _CommercialWaste;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Note2Waste
		{
			get
			{
				return _Note2Waste;
			}
			set
			{
			  	ReportPropertyChanging("Note2Waste");
				_Note2Waste = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Note2Waste");
			}
		}
		private global::System.String _Note2Waste;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String CostToInstallSewer
		{
			get
			{
				return _CostToInstallSewer;
			}
			set
			{
			  	ReportPropertyChanging("CostToInstallSewer");
				_CostToInstallSewer = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CostToInstallSewer");
			}
		}
		private global::System.String _CostToInstallSewer;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String OtherCostsOfSewage
		{
			get
			{
				return _OtherCostsOfSewage;
			}
			set
			{
			  	ReportPropertyChanging("OtherCostsOfSewage");
				_OtherCostsOfSewage = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("OtherCostsOfSewage");
			}
		}
		private global::System.String _OtherCostsOfSewage;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String WasteCollection
		{
			get
			{
				return _WasteCollection;
			}
			set
			{
			  	ReportPropertyChanging("WasteCollection");
				_WasteCollection = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("WasteCollection");
			}
		}
		private global::System.String _WasteCollection;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String TotalCollection
		{
			get
			{
				return _TotalCollection;
			}
			set
			{
			  	ReportPropertyChanging("TotalCollection");
				_TotalCollection = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TotalCollection");
			}
		}
		private global::System.String _TotalCollection;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String TotalCosts
		{
			get
			{
				return _TotalCosts;
			}
			set
			{
			  	ReportPropertyChanging("TotalCosts");
				_TotalCosts = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TotalCosts");
			}
		}
		private global::System.String _TotalCosts;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String CommercialCosts
		{
			get
			{
				return _CommercialCosts;
			}
			set
			{
			  	ReportPropertyChanging("CommercialCosts");
				_CommercialCosts = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CommercialCosts");
			}
		}
		private global::System.String _CommercialCosts;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String TheRightForkWastewaterPerUnit
		{
			get
			{
				return _TheRightForkWastewaterPerUnit;
			}
			set
			{
			  	ReportPropertyChanging("TheRightForkWastewaterPerUnit");
				_TheRightForkWastewaterPerUnit = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TheRightForkWastewaterPerUnit");
			}
		}
		private global::System.String _TheRightForkWastewaterPerUnit;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String CashPayment
		{
			get
			{
				return _CashPayment;
			}
			set
			{
			  	ReportPropertyChanging("CashPayment");
				_CashPayment = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CashPayment");
			}
		}
		private global::System.String _CashPayment;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String RemainsSplitApplication
		{
			get
			{
				return _RemainsSplitApplication;
			}
			set
			{
			  	ReportPropertyChanging("RemainsSplitApplication");
				_RemainsSplitApplication = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("RemainsSplitApplication");
			}
		}
		private global::System.String _RemainsSplitApplication;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String NumberBodyContour
		{
			get
			{
				return _NumberBodyContour;
			}
			set
			{
			  	ReportPropertyChanging("NumberBodyContour");
				_NumberBodyContour = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NumberBodyContour");
			}
		}
		private global::System.String _NumberBodyContour;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String LastDigitContour
		{
			get
			{
				return _LastDigitContour;
			}
			set
			{
			  	ReportPropertyChanging("LastDigitContour");
				_LastDigitContour = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LastDigitContour");
			}
		}
		private global::System.String _LastDigitContour;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String LastDebtsWaterPricing
		{
			get
			{
				return _LastDebtsWaterPricing;
			}
			set
			{
			  	ReportPropertyChanging("LastDebtsWaterPricing");
				_LastDebtsWaterPricing = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LastDebtsWaterPricing");
			}
		}
		private global::System.String _LastDebtsWaterPricing;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String NameScrollingPoster
		{
			get
			{
				return _NameScrollingPoster;
			}
			set
			{
			  	ReportPropertyChanging("NameScrollingPoster");
				_NameScrollingPoster = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NameScrollingPoster");
			}
		}
		private global::System.String _NameScrollingPoster;
	
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 Ident
		{
			get
			{
				return _Ident;
			}
			set
			{
				if (_Ident != value)
				{
					ReportPropertyChanging("Ident");
					_Ident = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("Ident");
				}
			}
		}
		private global::System.Int32 _Ident;

		#endregion
	
	}

	#endregion

	
}

#pragma warning restore 1591
