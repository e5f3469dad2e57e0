/*
 * Shows the files of the currently selected dossier as pages in the book control. The constructor
 * reads tblFiles rows whose NumDossier equals the static frmShdSearchFile.DossierIdFoSearchDetail,
 * so that value must be set before the control is created. Each file becomes a PhotoItem whose
 * path is built as archive root\dossier\folder\file name plus extension.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using ElectronicArchive.BLL;
using ElectronicArchive.PL.ShowDocuments;
using System.Data.SqlClient;
using System.Data;
using ElectronicArchive.Entity;
using System.Collections.ObjectModel;

namespace ElectronicArchive.PL
{
    /// <summary>
    /// Interaction logic for wpfBook.xaml
    /// </summary>
    public partial class wpfBook : System.Windows.Controls.UserControl
    {
        ElectronicArchiveEntities ObjEntity;
        public wpfBook()
        {
            InitializeComponent();
            ObjEntity = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString);
            ObservableCollection<PhotoItem> DataPhoto = new ObservableCollection<PhotoItem>();
            try
            {
                foreach (var item in ObjEntity.tblFiles.Where(k => k.NumDossier == frmShdSearchFile.DossierIdFoSearchDetail).ToList())
                {
                    DataPhoto.Add(new PhotoItem { Title = item.NumFile + item.Extension, Image = cEntitiesConnectionString.ArchiveFileAddress + "\\" + item.NumDossier + "\\" + item.NameFolder + "\\" + item.NumFile + item.Extension });
                }
            }
            catch (Exception ex)
            {
                frmMessage frmMessagWindow = new frmMessage(ex.Message, "تایید", "خطا", "e");
            }
            // Binds after the try, so the book is bound even when the list is empty.
            book1.ItemsSource = DataPhoto;
        } 
        /// <summary>
        /// Plain holder whose Image path and Title are bound by the book's pages.
        /// </summary>
        public class PhotoItem
        {
            private string image;
            public string Image
            {
                get
                {
                    return this.image;
                }
                set
                {
                    this.image = value;
                }
            }

            private string title;
            public string Title
            {
                get
                {
                    return this.title;
                }
                set
                {
                    this.title = value;
                }
            }
        }
    }
}
