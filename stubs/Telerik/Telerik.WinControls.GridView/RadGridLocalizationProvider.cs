// Stands in for Telerik UI for WinForms' RadGridLocalizationProvider: the texts the grid shows
// (empty-grid text, group panel, column header menu), in English unless a provider set as
// LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider answers otherwise.
namespace Telerik.WinControls.UI.Localization
{
    public class RadGridLocalizationProvider : Telerik.WinControls.Localization.LocalizationProvider<RadGridLocalizationProvider>
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case "NoDataText": return "No data to display";
                case "GroupingPanelDefaultMessage": return "Drag a column here to group by this column.";
                case "GroupingPanelHeader": return "Group by:";
                case "SortAscendingMenuItem": return "Sort Ascending";
                case "SortDescendingMenuItem": return "Sort Descending";
                case "ClearSortingMenuItem": return "Clear Sorting";
                case "BestFitMenuItem": return "Best Fit";
                default: return string.Empty;
            }
        }
    }
}
