/*
 * Represents one tblComb row of the ElectronicArchiveModel for Entity Framework's ObjectContext,
 * with an integer key Ident and three nullable strings: TableMapping, ColumnMapping and Name. Each
 * setter writes its field between ReportPropertyChanging and ReportPropertyChanged, so the change
 * tracker records the edit and can mark the entity modified before it is saved.
 */
namespace ElectronicArchive.Entity
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblComb")]
    public class tblComb : EntityObject
    {
        /// <summary>
        /// Sets only the key. TableMapping, ColumnMapping and Name stay null, which the mapping
        /// allows because each is declared IsNullable=true.
        /// </summary>
        public static tblComb CreatetblComb(int ident)
        {
            return new tblComb {
                Ident = ident
            };
        }

        private int _Ident;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Ident
        {
            get
            {
                return this._Ident;
            }
            set
            {
                // The key setter sends no notification when the value is unchanged, so assigning
                // the same Ident again does nothing. The string setters below have no such check
                // and report a change on every assignment, even when the new value equals the old
                // one.
                if ((this._Ident != value))
                {
                    this.ReportPropertyChanging("Ident");
                    // For an int, SetValidValue returns the value unchanged; the call exists only
                    // to keep the same pattern as the other setters.
                    this._Ident = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Ident");
                }
            }
        }

        private string _TableMapping;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TableMapping
        {
            get
            {
                return this._TableMapping;
            }
            set
            {
                this.ReportPropertyChanging("TableMapping");
                // The true argument marks the property as nullable, so a null value is accepted
                // and stored as null instead of being rejected.
                this._TableMapping = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TableMapping");
            }
        }

        private string _ColumnMapping;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ColumnMapping
        {
            get
            {
                return this._ColumnMapping;
            }
            set
            {
                this.ReportPropertyChanging("ColumnMapping");
                this._ColumnMapping = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ColumnMapping");
            }
        }

        private string _Name;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
    }
}
