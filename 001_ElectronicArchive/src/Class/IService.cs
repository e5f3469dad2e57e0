using System.Linq;

namespace ElectronicArchive.Class
{
    /// <summary>
    /// The tree-node service that RootMaster gives over tblRootMaster.
    /// </summary>
    public interface IService<T>
    {
        int AddId(T Node);
        void UpdateAgeLine(int? Id, int? ParentId, string AgeLine);
        void Delete(string AgeLine);
        string NameAgeLine(int Id);
        IQueryable<T> BindTreeRoot(int IdPerson);
        IQueryable<T> BindMyChild(int ParentId, int IdPerson);
        int SelectIdParent(int Id);
    }
}
