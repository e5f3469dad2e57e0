/*
 * Supplies Persian text for the built-in captions, menu items, dialog labels and messages of
 * Telerik's RadGridView by overriding the library's grid localization provider. The grid asks the
 * provider for each string by an identifier, and the single override maps every identifier it
 * knows to a fixed Persian string through one switch. No state is kept, so calls can come in any
 * order and each answer depends only on the identifier passed in. Any identifier that is not
 * listed comes back as an empty string.
 */
using Telerik.WinControls.UI.Localization;

namespace ElectronicArchive.BLL
{
    /// <summary>
    /// Subclass of RadGridLocalizationProvider whose only change is the lookup method below. It
    /// takes effect only for grids that use an instance of it as their localization provider.
    /// </summary>
    public class PersianRGLP: Telerik.WinControls.UI.Localization.RadGridLocalizationProvider
    {
        /// <summary>
        /// Returns the Persian text for a grid string identifier, or string.Empty when the
        /// identifier is not one of the cases. The result is a constant literal, so repeated calls
        /// with the same id always return equal strings.
        /// </summary>
        public override string GetLocalizedString(string id)
        {
            // The switch compares the id to each case label by exact, case-sensitive string
            // equality. "FilterOperatorIsNull" matches, but "filteroperatorisnull" or a copy with
            // a trailing space falls through to the default branch. A null id matches no label and
            // also reaches the default.
            switch (id)
            {
                // Captions for the filter-function entries. Many of them return the same text as
                // the FilterOperator case of the same name further down, so the two lists look
                // alike to the user.
                case "FilterFunctionsBetween":
                    return "بین";
                case "FilterFunctionContains":
                    return "شامل بودن";
                case "FilterFunctionDoesNotContain":
                    return "شامل نبودن";
                case "FilterFunctionEndsWith":
                    return "تمام شده با";
                case "FilterFunctionEqualTo":
                    return "برابر";
                case "FilterFunctionGreaterThan":
                    return "بزرگتر از";
                case "FilterFunctionGreaterThanOrEqualTo":
                    return "بزرگتر یا مساوی";
                case "FilterFunctionIsEmpty":
                    return "خالی بودن";
                case "FilterFunctionIsNull":
                    return "تهی بودن";
                case "FilterFunctionLessThan":
                    return "کمتر از";
                case "FilterFunctionLessThanOrEqualTo":
                    return "کمتر یا مساوی";
                case "FilterFunctionNoFilter":
                    return "بدون فیلتر";
                case "FilterFunctionNotBetween":
                    return "نه بین";
                case "FilterFunctionNotEqualTo":
                    return "مخالف";
                case "FilterFunctionNotIsEmpty":
                    return "خالی نبودن";
                case "FilterFunctionNotIsNull":
                    return "تهی نبودن";
                case "FilterFunctionStartsWith":
                    return "شروع شود با";
                case "FilterFunctionsCustom":
                    return "دستی";
                // Captions for filter operators, which the grid keeps separate from the function
                // captions above. Editing one list does not change the other.
                case "FilterOperatorBetween":
                    return "بین";
                case "FilterOperatorContains":
                    return "شامل بودن";
                case "FilterOperatorDoesNotContain":
                    return "شامل نبودن";
                case "FilterOperatorEndsWith":
                    return "تمام شده با";
                case "FilterOperatorEqualTo":
                    return "برابر";
                case "FilterOperatorGreaterThan":
                    return "بزرگتر";
                case "FilterOperatorGreaterThanOrEqualTo":
                    return "بزرگتر یا مساوی";
                case "FilterOperatorIsEmpty":
                    return "خالی بودن";
                case "FilterOperatorIsNull":
                    return "تهی بودن";
                case "FilterOperatorLessThan":
                    return "کمتر از";
                case "FilterOperatorLessThanOrEqualTo":
                    return "کمتر یا مساوی";
                case "FilterOperatorNoFilter":
                    return "بدون فیلتر";
                case "FilterOperatorNotBetween":
                    return "قرار نداشتن بین";
                case "FilterOperatorNotEqualTo":
                    return "برابر نبودن";
                case "FilterOperatorNotIsEmpty":
                    return "خالی نبودن";
                case "FilterOperatorNotIsNull":
                    return "تهی نبودن";
                case "FilterOperatorStartsWith":
                    return "شروع شود با";
                // The like and contained-in operators appear only in this operator group and have
                // no FilterFunction counterpart here.
                case "FilterOperatorIsLike":
                    return "مانند";
                case "FilterOperatorNotIsLike":
                    return "مانند نبودن";
                case "FilterOperatorIsContainedIn":
                    return "موجود بودن در";
                case "FilterOperatorNotIsContainedIn":
                    return "موجود نبودن در";
                case "FilterOperatorCustom":
                    return "دستی";
                // Captions for the custom filter dialog and its menu item. The And and Or
                // radio-button labels include a trailing space in the returned literal.
                case "CustomFilterMenuItem":
                    return "دستی";
                case "CustomFilterDialogCaption":
                    return "پنجره فیلتر";
                case "CustomFilterDialogLabel":
                    return "نمایش ردیف های جایی که :";
                case "CustomFilterDialogRbAnd":
                    return "و ";
                case "CustomFilterDialogRbOr":
                    return "یا ";
                case "CustomFilterDialogBtnOk":
                    return "تایید";
                case "CustomFilterDialogBtnCancel":
                    return "انصراف";
                case "CustomFilterDialogCheckBoxNot":
                    return "نقیض";
                case "CustomFilterDialogTrue":
                    return "درست";
                case "CustomFilterDialogFalse":
                    return "غلط";
                // Text for the drop-down filter menu: its search box, its buttons and the all,
                // searched, null and not-null selection entries.
                case "FilterMenuAvailableFilters":
                    return "دسترسی فیلتر";
                case "FilterMenuSearchBoxText":
                    return "جستجو";
                case "FilterMenuClearFilters":
                    return "پاک کردن فیلتر";
                case "FilterMenuButtonOK":
                    return "تایید";
                case "FilterMenuButtonCancel":
                    return "انصراف";
                case "FilterMenuSelectionAll":
                    return "همه";
                case "FilterMenuSelectionAllSearched":
                    return "نتیجه همه جستجو";
                case "FilterMenuSelectionNull":
                    return "تهی بودن";
                case "FilterMenuSelectionNotNull":
                    return "تهی نبودن";
                // Words that join or negate conditions in composite filter expressions.
                case "FilterLogicalOperatorAnd":
                    return "و";
                case "FilterLogicalOperatorOr":
                    return "یا";
                case "FilterCompositeNotOperator":
                    return "نقیض";
                // Captions for the column and row context menus: sorting, grouping, hiding,
                // pinning and clipboard commands.
                case "DeleteRowMenuItem":
                    return "حذف ردیف";
                case "SortAscendingMenuItem":
                    return "مرتب سازی صعودی";
                case "SortDescendingMenuItem":
                    return "مرتب سازی نزولی";
                case "ClearSortingMenuItem":
                    return "پاک کردن مرتب سازی";
                case "ConditionalFormattingMenuItem":
                    return "قالب بندی شرطی";
                case "GroupByThisColumnMenuItem":
                    return "گروه های این ستون";
                case "UngroupThisColumn":
                    return "بروز رسانی این گروه";
                case "ColumnChooserMenuItem":
                    return "انتخاب ستون";
                case "HideMenuItem":
                    return "پنهان کردن ستون";
                case "UnpinMenuItem":
                    return "پین کردن ستون";
                case "UnpinRowMenuItem":
                    return "پین کردن ردیف";
                // PinMenuItem is the parent entry, and the four PinAt cases that follow label its
                // left, right, bottom and top choices.
                case "PinMenuItem":
                    return "وضعیت پین شده ها";
                case "PinAtLeftMenuItem":
                    return "پین در سمت چپ";
                case "PinAtRightMenuItem":
                    return "پین در راست";
                case "PinAtBottomMenuItem":
                    return "پین در پایین";
                case "PinAtTopMenuItem":
                    return "پین در بالا";
                case "BestFitMenuItem":
                    return " متناسب کردن سایز ستون";
                case "PasteMenuItem":
                    return "چسباندن";
                case "EditMenuItem":
                    return "ویرایش ";
                case "ClearValueMenuItem":
                    return "پاک کردن ارزش";
                case "CopyMenuItem":
                    return "نسخه برداری";
                // Prompt shown in the grid's new-row area.
                case "AddNewRowString":
                    return "با کلیک اینجا یک سطر جدید اضافه کنید";
                // Labels, group titles and buttons of the conditional formatting dialog.
                case "ConditionalFormattingCaption":
                    return "پنجره  مدیریت قالب بندی شرطی";
                case "ConditionalFormattingLblColumn":
                    return "فرمت سلول تنها با";
                case "ConditionalFormattingLblName":
                    return "نام قانون :";
                case "ConditionalFormattingLblType":
                    return "ارزش سلول :";
                case "ConditionalFormattingLblValue1":
                    return "ارزش یک :";
                case "ConditionalFormattingLblValue2":
                    return "ارزش دو :";
                case "ConditionalFormattingGrpConditions":
                    return "قوانین";
                case "ConditionalFormattingGrpProperties":
                    return "مشخصات قانون";
                case "ConditionalFormattingChkApplyToRow":
                    return "اعمال این قانون به ردیف کل";
                case "ConditionalFormattingBtnAdd":
                    return "اضافه کردن دستور جدید";
                case "ConditionalFormattingBtnRemove":
                    return "حذف دستور انتخاب شده";
                case "ConditionalFormattingBtnOK":
                    return "تایید";
                case "ConditionalFormattingBtnCancel":
                    return "انصراف";
                case "ConditionalFormattingBtnApply":
                    return "اعمال کردن";
                // From here the ids are English phrases, including punctuation and bracketed
                // placeholders, not identifier-style names. They match only when the grid passes
                // exactly the same characters, so a single changed space or bracket sends that
                // label to the empty-string default.
                case "Rule applies on:":
                    return "قاعده در :";
                case "[Choose one]":
                    return "انتخاب یکی";
                // Each of these rule conditions shows in Persian with a Persian word in place of
                // the Value1 placeholder. Most refer to one value, and the between case below
                // refers to two.
                case "equals to [Value1]":
                    return "برابر با ارزش یک";
                case "is not equal to [Value1]":
                    return "مخالف ارزش یک";
                case "starts with [Value1]":
                    return "شروع شود با ارزش یک";
                case "ends with [Value1]":
                    return "پایان یافتن با ارزش یک";
                case "contains [Value1]":
                    return "شامل بودر ارزش یک";
                case "does not contain [Value1]":
                    return "شامل نبودن ارزش یک";
                case "is greater than [Value1]":
                    return "بزرگتر از ارزش یک";
                case "is greater than or equal [Value1]":
                    return "بزرگتر یا مساوی ارزش یک";
                case "is less than [Value1]":
                    return "کوچکتر از ارزش یک";
                case "is less than or equal to [Value1]":
                    return "کوچکتر یا مساوی ارزش یک";
                // Range conditions for conditional formatting. The second case key names Value1
                // twice, and it matches only an id spelled exactly that way.
                case "is between [Value1] and [Value2]":
                    return "بین ارزش یک و ارزش دو باشد";
                case "is not between [Value1] and [Value1]":
                    return "بین ارزش یک و ارزش یک نباشد";
                // Caption of the column chooser form, the same text returned for
                // ColumnChooserMenuItem.
                case "ColumnChooserFormCaption":
                    return "انتخاب ستون";
                // The embedded \n splits this message over two lines wherever the grid shows it.
                case "ColumnChooserFormMessage":
                    return " عنوان یک ستون را بکشید و در اینجا رها کنید\n آنگاه آن ستون از جدول حذف خواهد شد";
                // Text for the grouping panel: the placeholder shown while nothing is grouped,
                // then the panel header.
                case "GroupingPanelDefaultMessage":
                    return "جهت گروه بندی یک ستون را بکشید و قرار دهید اینجا";
                case "GroupingPanelHeader":
                    return "گروه بندی :";
                // Text shown when the grid has no rows to display.
                case "NoDataText":
                    return "داده ای برای نمایش ندارد";
                case "CompositeFilterFormErrorCaption":
                    return "خطا فیلتر";
                // Unknown ids, including any new string the grid later asks for, get an empty
                // string here and not the base provider's own text, so that element shows blank
                // until a case is added for it.
                default:
                    return string.Empty;
            }
        }
    }
}
