/*
 * Declares an empty internal class with no members or behaviour.
 */
using ElectronicArchive.BLL.InsertDocuments;
using System.Windows.Controls;


namespace ElectronicArchive.BLL.InsertDocuments
{
    class cIndMyFile
    {

    }

}
