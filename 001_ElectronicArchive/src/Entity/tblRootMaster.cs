/*
 * Maps one tblRootMaster row as an Entity Framework EntityObject: a tree node with an Id key, a
 * Name, a ParentId and an AgeLine path. Each setter wraps the assignment in ReportPropertyChanging
 * and ReportPropertyChanged, so the object context records the edit and writes it on SaveChanges.
 * RootMaster creates and edits these nodes through that tracking.
 */
namespace ElectronicArchive.Entity
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    [Serializable(), DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ElectronicArchiveModel", Name="tblRootMaster")]
    public class tblRootMaster : EntityObject
    {
        /// <summary>
        /// Sets only the key; Name, ParentId and AgeLine stay null until assigned.
        /// </summary>
        public static tblRootMaster CreatetblRootMaster(int id)
        {
            return new tblRootMaster
			    {
                    Id = id
			    };
        }

        private int _Id;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Id reports a change only when the new value differs, so assigning the same key
                // does nothing, while the other setters report on every assignment.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }

        private string _Name;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // The true argument lets null through, in line with IsNullable=true.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }

        /// <summary>
        /// RootMaster reads ParentId 0 as a root node and any other value as the Id of the parent
        /// node.
        /// </summary>
        private System.Nullable<int> _ParentId;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public System.Nullable<int> ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                ReportPropertyChanging("ParentId");
                _ParentId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentId");
            }
        }

        /// <summary>
        /// Holds node Ids joined by '/', e.g. "3/7/12"; RootMaster.Delete and NameAgeLine split it
        /// and parse each part as an int, so any other text makes them throw.
        /// </summary>
        private string _AgeLine;

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string AgeLine
        {
            get
            {
                return _AgeLine;
            }
            set
            {
                ReportPropertyChanging("AgeLine");
                _AgeLine = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AgeLine");
            }
        }

    }
}
