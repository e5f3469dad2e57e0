/*
 * Drives a floor-plan view on a Telerik map. Rooms are painted with brushes looked up in the
 * control's resources by room state, and clicking a room or its pin fills the status panel and
 * highlights that room. ColorRoom records each room's bounds and data in locationList, and when
 * the shape reader completes, a labelled pin is placed at the center of each recorded room, wired
 * to the same click handler. State and room-type check boxes add or remove strings in two filter
 * lists, and each change calls RecolorRooms, which repaints the rooms list from both lists.
 */
namespace ElectronicArchive
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Shapes;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.Map;

    /// <summary>
    /// Представление карты.
    /// </summary>
    public partial class wpfMap : UserControl
    {
        /// <summary>
        /// Список обектов карты Telerik.
        /// </summary>
        private Uri[] uriArray = new Uri[]
                                 {
                                     new Uri(AppDomain.CurrentDomain.BaseDirectory + "PL\\WPF\\Shape\\l-block.shp", UriKind.RelativeOrAbsolute)
                                 };

        /// <summary>
        /// Следующий в списке элемент на чтение.
        /// </summary>
        private int uriArrayIterator = 0;

        /// <summary>
        /// Список комнат на карте.
        /// </summary>
        private List<MapShape> rooms = new List<MapShape>();

        /// <summary>
        /// Список выбранных состояний комнат.
        /// </summary>
        private List<string> selectedConditions = new List<string>();

        /// <summary>
        /// Список выбранных типов комнат.
        /// </summary>
        private List<string> selectedRoomTypes = new List<string>();

        /// <summary>
        /// Словарь локации реальных комнат.
        /// </summary>
        private Dictionary<LocationRect, ExtendedData> locationList = new Dictionary<LocationRect, ExtendedData>();

        /// <summary>
        /// Шаблон передаваемых данных.
        /// </summary>
        private DataTemplate tooltipTemplate;

        /// <summary>
        /// Выбранная комната.
        /// </summary>
        private MapShape currentSelectedShape;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public wpfMap()
        {
            // InitializeComponent loads the XAML and creates the named elements the handlers use,
            // such as informationLayer, radMap and the status text blocks, so nothing below may
            // run before it.
            this.InitializeComponent();
        }

        /// <summary>
        /// Обработчик завершения внесения фигур на карту.
        /// </summary>
        /// <param name="sender">Отправитель вызова.</param>
        /// <param name="eventArgs">Аргументы вызова.</param>
        private void MapShapeReader_PreviewReadCompleted(object sender, PreviewReadShapesCompletedEventArgs eventArgs)
        {
            MapShapeReader reader = sender as MapShapeReader;
            if (reader.Source == this.uriArray[0])
                {
                    MapShape shape = eventArgs.Items[0] as MapShape;
                }
        }

        /// <summary>
        /// Обработчик нажатия на комнату.
        /// </summary>
        /// <param name="sender">Отправитель вызова.</param>
        /// <param name="e">аргументы вызова.</param>
        private void shape_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Room pins added in MapShapeReader_ReadCompleted also use this handler. A pin carries
            // its room's data, so its room is the layer's shape with that data.
            MapShape shape = sender as MapShape ?? this.informationLayer.Items.OfType<MapShape>().FirstOrDefault(room => room.ExtendedData == ((MapPinPoint)sender).ExtendedData);
            // If a pin's data matches no shape in the layer, shape stays null and the panel and
            // selection keep their previous state.
            if (shape != null)
            {
                // The panel text is filled first because the message box below shows
                // roomInfoTextBlock.
                this.UpdateRoomStatusInfo(shape);
                this.UpdateRoomShapeSelection(shape);
            }
            // This runs even when no shape was found, and then repeats whatever text the block
            // already held.
            MessageBox.Show(this.roomInfoTextBlock.Text);
        }

        /// <summary>
        /// Обновление информации о выбранной комнате.
        /// </summary>
        /// <param name="roomShape">Новая выбранная комната.</param>
        private void UpdateRoomShapeSelection(MapShape roomShape)
        {
            // The previous selection goes back to its normal state brushes before the new room is
            // highlighted, so only one shape keeps the highlight set here. For example, RoomState
            // "Free" gives the keys "Free" and "FreeStroke".
            if (currentSelectedShape != null)
            {
                string roomState = currentSelectedShape.ExtendedData.GetValue("RoomState").ToString();
                currentSelectedShape.Fill = Resources[roomState] as Brush;
                currentSelectedShape.Stroke = Resources[string.Format("{0}Stroke", roomState)] as Brush;
                currentSelectedShape.StrokeThickness = 1;
            }

            if (roomShape != null)
            {
                // Highlight keys append a suffix to the state, so "Reserved" gives
                // "ReservedHighlightFill" and "ReservedHighlightStroke". The thicker stroke of 2
                // marks the selection against the normal thickness of 1.
                string roomState = roomShape.ExtendedData.GetValue("RoomState").ToString();
                roomShape.Fill = Resources[string.Format("{0}HighlightFill", roomState)] as Brush;
                roomShape.Stroke = Resources[string.Format("{0}HighlightStroke", roomState)] as Brush;
                roomShape.StrokeThickness = 2;
                // Kept so the next call can restore this shape's normal brushes.
                currentSelectedShape = roomShape;
            }
        }

        /// <summary>
        /// Обновление состояния комнаты.
        /// </summary>
        /// <param name="roomShape">Выбранная комната.</param>
        private void UpdateRoomStatusInfo(MapShape roomShape)
        {
            // The state string read here also selects the marker brushes, using the same key
            // scheme as UpdateRoomShapeSelection.
            string name = roomShape.ExtendedData.GetValue("Name").ToString();
            string roomType = roomShape.ExtendedData.GetValue("RoomType").ToString();
            string roomState = roomShape.ExtendedData.GetValue("RoomState").ToString();

            this.roomInfoTextBlock.Text = string.Format("{0}, {1}", name, roomType);
            this.statusTextBlock.Text = roomState;
            this.statusMarker.Fill = Resources[roomState] as Brush;
            this.statusMarker.Stroke = Resources[string.Format("{0}Stroke", roomState)] as Brush;
            // Only Reserved and Occupied rooms show a date, read from ResDate, which must hold a
            // DateTime for the cast to succeed. Any state not listed leaves the date fields as the
            // previous room set them.
            switch (roomState)
            {
                case "Free":
                    this.statusChangingDateTextBlock.Text = "";
                    this.statusChangingDate.Visibility = Visibility.Collapsed;
                    break;
                case "Reserved":
                    this.statusChangingDateTextBlock.Text = ((DateTime)roomShape.ExtendedData.GetValue("ResDate")).ToShortDateString();
                    this.statusChangingDate.Visibility = Visibility.Visible;
                    break;
                case "Occupied":
                    this.statusChangingDateTextBlock.Text = ((DateTime)roomShape.ExtendedData.GetValue("ResDate")).ToShortDateString();
                    this.statusChangingDate.Visibility = Visibility.Visible;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Обработчик завремшения внесения фигуры на карту.
        /// </summary>
        /// <param name="sender">Отправитель вызова.</param>
        /// <param name="eventArgs">Аргументы вызова.</param>
        private void MapShapeReader_ReadCompleted(object sender, ReadShapesCompletedEventArgs eventArgs)
        {
            // Gives the reader its next source while any remain. With the single entry in
            // uriArray, the first completion sets Source to it and moves the iterator to 1, and
            // later completions skip this step.
            if (uriArrayIterator < uriArray.Length)
            {
                this.informationLayer.Reader.Source = uriArray[uriArrayIterator];
                uriArrayIterator++;
            }
            // Turns each room recorded by ColorRoom into a pin at the center of its geographical
            // bounds. The pin carries the same ExtendedData, so shape_MouseLeftButtonDown can find
            // the matching room shape.
            foreach (LocationRect location in this.locationList.Keys)
            {
                ExtendedData extData = this.locationList[location];
                MapPinPoint item = new MapPinPoint();
                item.Text = extData.GetValue("Name") as string;
                item.Style = this.Resources["roomNumbers"] as Style;
                item.MouseLeftButtonDown += new MouseButtonEventHandler(this.shape_MouseLeftButtonDown);
                item.ExtendedData = extData;
                HotSpot hotSpot = new HotSpot();
                // A hot spot of 0.5 and 0.5 anchors the middle of the pin, not its corner, to the
                // location.
                hotSpot.X = .5;
                hotSpot.Y = .5;
                MapLayer.SetHotSpot(item, hotSpot);
                ToolTip tooltip = new ToolTip();
                // The tooltip shows the room data through the same template that ColorRoom gives
                // the room shapes.
                tooltip.Content = extData;
                tooltip.ContentTemplate = this.tooltipTemplate;
                ToolTipService.SetToolTip(item, tooltip);
                MapLayer.SetLocation(item, location.Center);
                // The map's zoom level at the moment the pins are built becomes each pin's base
                // zoom level.
                MapLayer.SetBaseZoomLevel(item, this.radMap.ZoomLevel);
                this.informationLayer.Items.Add(item);
            }
        }

        /// <summary>
        /// Покраска комнат.
        /// </summary>
        /// <param name="shape">Комната.</param>
        private void ColorRoom(ref MapShape shape)
        {
            if (shape != null)
            {
                // Normal and highlight brushes share one key scheme based on the state. For
                // example, "Occupied" maps to "Occupied", "OccupiedStroke",
                // "OccupiedHighlightFill" and "OccupiedHighlightStroke".
                string roomState = shape.ExtendedData.GetValue("RoomState").ToString();
                string strokeKey = string.Format("{0}Stroke", roomState);
                shape.Fill = Resources[roomState] as Brush;
                shape.Stroke = Resources[strokeKey] as Brush;
                shape.StrokeThickness = 1;
                string highlightFillKey = string.Format("{0}HighlightFill", roomState);
                string highlightStrokeKey = string.Format("{0}HighlightStroke", roomState);

                // Sets the shape's own HighlightFill style, with the stroke thickness of 2 also
                // used for the selected room.
                MapShapeFill highlightFill = new MapShapeFill();
                highlightFill.Fill = Resources[highlightFillKey] as Brush;
                highlightFill.Stroke = Resources[highlightStrokeKey] as Brush;
                highlightFill.StrokeThickness = 2;

                shape.HighlightFill = highlightFill;

                ToolTip toolTip = new ToolTip();
                toolTip.ContentTemplate = this.tooltipTemplate;
                toolTip.Content = shape.ExtendedData;
                ToolTipService.SetToolTip(shape, toolTip);

                // Rooms are keyed by their bounds. A later shape with equal bounds keeps the first
                // shape's data, so MapShapeReader_ReadCompleted makes one pin per distinct bounds.
                if (!locationList.ContainsKey(shape.GeographicalBounds))
                    locationList.Add(shape.GeographicalBounds, shape.ExtendedData);
            }
        }

        /// <summary>
        /// Покраска лифтов и лестниц.
        /// </summary>
        /// <param name="shape">Фигура комнаты.</param>
        private void ColorLiftsAndLadders(ref MapShape shape)
        {
            if (shape != null)
            {
                // The tests run in order and the last match wins. A name containing "Ladder A"
                // first gets ladderVertical and then ladderHorizontal, while other ladder names
                // keep ladderVertical.
                if (shape.ExtendedData.GetValue("Name").ToString().Contains("Ladder"))
                    shape.Fill = Resources["ladderVertical"] as Brush;
                if (shape.ExtendedData.GetValue("Name").ToString().Contains("Ladder A"))
                    shape.Fill = Resources["ladderHorizontal"] as Brush;
                if (shape.ExtendedData.GetValue("Name").ToString().Contains("Passenger"))
                    shape.Fill = Resources["passengerLifts"] as Brush;
                if (shape.ExtendedData.GetValue("Name").ToString().Contains("Service"))
                    shape.Fill = Resources["serviceLifts"] as Brush;
                // The stroke is set for every shape passed in, even when no name matched and the
                // fill was left unchanged.
                shape.Stroke = Resources["serviceRoomStroke"] as Brush;
                shape.StrokeThickness = 1;
            }
        }

        /// <summary>
        /// Покраска служебных комнат.
        /// </summary>
        /// <param name="shape">Фигура комнаты.</param>
        private void ColorServiceRooms(ref MapShape shape)
        {
            if (shape != null)
            {
                // Fill and stroke both take serviceRoomFill. Vent names then override only the
                // fill, and "Vent A" is tested before "Vent B".
                shape.Fill = Resources["serviceRoomFill"] as Brush;
                shape.Stroke = Resources["serviceRoomFill"] as Brush;
                shape.StrokeThickness = 1;
                if (shape.ExtendedData.GetValue("Name").ToString().Contains("Vent A"))
                    shape.Fill = Resources["vent1"] as Brush;
                else
                    if (shape.ExtendedData.GetValue("Name").ToString().Contains("Vent B"))
                        shape.Fill = Resources["vent"] as Brush;
            }
        }

        /// <summary>
        /// Обработчик выбора свободных комнат.
        /// </summary>
        /// <param name="sender">Отправитель вызова.</param>
        /// <param name="e">Аргументы вызова.</param>
        private void checkBoxFree_Checked(object sender, RoutedEventArgs e)
        {
            // Checking again without an uncheck in between adds a duplicate, which only repeats
            // the same match in RecolorRooms.
            this.selectedConditions.Add("Free");
            this.RecolorRooms();
        }

        /// <summary>
        /// Обработчик отмены выбора свободных комнат.
        /// </summary>
        /// <param name="sender">Отправитель вызова.</param>
        /// <param name="e">Аргументы вызова.</param>
        private void checkBoxFree_Unchecked(object sender, RoutedEventArgs e)
        {
            // List.Remove drops only the first match, so the loop repeats until every copy of
            // "Free" is gone.
            while (this.selectedConditions.Contains("Free"))
                this.selectedConditions.Remove("Free");
            this.RecolorRooms();
        }

        /// <summary>
        /// Обработчик выбора зарезервированных комнат.
        /// </summary>
        /// <param name="sender">Отправитель вызова.</param>
        /// <param name="e">Аргументы вызова.</param>
        private void checkBoxReserved_Checked(object sender, RoutedEventArgs e)
        {
            // Follows the same add-then-repaint pattern as the Free handler, using the Reserved
            // state string.
            this.selectedConditions.Add("Reserved");
            this.RecolorRooms();
        }

        /// <summary>
        /// Обработчик отмены выбора зарезервированных комнат.
        /// </summary>
        /// <param name="sender">Отправитель вызова.</param>
        /// <param name="e">Аргументы вызова.</param>
        private void checkBoxReserved_Unchecked(object sender, RoutedEventArgs e)
        {
            // The loop clears every copy, as in checkBoxFree_Unchecked.
            while (this.selectedConditions.Contains("Reserved"))
                this.selectedConditions.Remove("Reserved");
            this.RecolorRooms();
        }

        /// <summary>
        /// Обработчик выбора занятых комнат.
        /// </summary>
        /// <param name="sender">Отправитель вызова.</param>
        /// <param name="e">Аргументы вызова.</param>
        private void checkBoxOccupied_Checked(object sender, RoutedEventArgs e)
        {
            // The added string must equal a room's RoomState value for RecolorRooms to color that
            // room.
            this.selectedConditions.Add("Occupied");
            this.RecolorRooms();
        }

        /// <summary>
        /// Обработчик отмены выбора занятых комнат.
        /// </summary>
        /// <param name="sender">Отправитель вызова.</param>
        /// <param name="e">Аргументы вызова.</param>
        private void checkBoxOccupied_Unchecked(object sender, RoutedEventArgs e)
        {
            // The loop clears every copy of "Occupied" before the repaint.
            while (this.selectedConditions.Contains("Occupied"))
                this.selectedConditions.Remove("Occupied");
            this.RecolorRooms();
        }

        /// <summary>
        /// Перекрас комнат.
        /// </summary>
        private void RecolorRooms()
        {
            // Repaints from scratch on every filter change, using the two selection lists as they
            // stand after the caller's edit.
            foreach (MapShape room in this.rooms)
            {
                // Every room starts from the default brushes, so a room whose state or type was
                // just unchecked loses its color.
                room.Fill = Resources["roomsDefault"] as Brush;
                room.Stroke = Resources["roomsDefaultStroke"] as Brush;
                foreach (string condition in this.selectedConditions)
                {
                    foreach (string type in this.selectedRoomTypes)
                    {
                        // A room gets its state colors only when both its state and its type are
                        // selected. If either list is empty, this test never runs and all rooms
                        // stay default. For example, with conditions [Free] and types [Standard],
                        // a Free Standard room takes Free and FreeStroke, while a Free Comfort
                        // room stays default.
                        if (((string)room.ExtendedData.GetValue("RoomState") == condition) && ((string)room.ExtendedData.GetValue("RoomType") == type))
                        {
                            string roomState = room.ExtendedData.GetValue("RoomState").ToString();
                            string strokeKey = string.Format("{0}Stroke", roomState);
                            room.Fill = Resources[roomState] as Brush;
                            room.Stroke = Resources[strokeKey] as Brush;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Обработчик выбора комнат бизнес класса.
        /// </summary>
        /// <param name="sender">Отправитель вызова.</param>
        /// <param name="e">Аргументы вызова.</param>
        private void checkBoxLuxury_Checked(object sender, RoutedEventArgs e)
        {
            // Room-type handlers mirror the state handlers but edit selectedRoomTypes. The string
            // must equal a room's RoomType value.
            this.selectedRoomTypes.Add("Luxury");
            this.RecolorRooms();
        }

        /// <summary>
        /// Обработчмк отмены выбора комнат бизнес класса.
        /// </summary>
        /// <param name="sender">Отправитель вызова.</param>
        /// <param name="e">Аргументы вызова.</param>
        private void checkBoxLuxury_Unchecked(object sender, RoutedEventArgs e)
        {
            // The loop clears every copy of "Luxury" before the repaint.
            while (this.selectedRoomTypes.Contains("Luxury"))
                this.selectedRoomTypes.Remove("Luxury");
            this.RecolorRooms();
        }

        /// <summary>
        /// Обработчик выбора комнат делового-бизнес класса.
        /// </summary>
        /// <param name="sender">Отправитель вызова.</param>
        /// <param name="e">Аргументы вызова.</param>
        private void checkBoxBusinessLuxury_Checked(object sender, RoutedEventArgs e)
        {
            // The string contains a space and must match the RoomType value exactly.
            this.selectedRoomTypes.Add("Business Luxury");
            this.RecolorRooms();
        }

        /// <summary>
        /// Removes every copy of "Business Luxury" and repaints.
        /// </summary>
        private void checkBoxBusinessLuxury_Unchecked(object sender, RoutedEventArgs e)
        {
            while (this.selectedRoomTypes.Contains("Business Luxury"))
                this.selectedRoomTypes.Remove("Business Luxury");
            this.RecolorRooms();
        }

        /// <summary>
        /// Adds "Comfort" to the type filter and repaints.
        /// </summary>
        private void checkBoxComfort_Checked(object sender, RoutedEventArgs e)
        {
            this.selectedRoomTypes.Add("Comfort");
            this.RecolorRooms();
        }

        /// <summary>
        /// Removes every copy of "Comfort" and repaints.
        /// </summary>
        private void checkBoxComfort_Unchecked(object sender, RoutedEventArgs e)
        {
            while (this.selectedRoomTypes.Contains("Comfort"))
                this.selectedRoomTypes.Remove("Comfort");
            this.RecolorRooms();
        }

        /// <summary>
        /// The method name says Standart, but the added string is "Business Standard", which is
        /// what RecolorRooms compares with RoomType.
        /// </summary>
        private void checkBoxBusinessStandart_Checked(object sender, RoutedEventArgs e)
        {
            this.selectedRoomTypes.Add("Business Standard");
            this.RecolorRooms();
        }

        /// <summary>
        /// Removes every copy of "Business Standard" and repaints.
        /// </summary>
        private void checkBoxBusinessStandart_Unchecked(object sender, RoutedEventArgs e)
        {
            while (this.selectedRoomTypes.Contains("Business Standard"))
                this.selectedRoomTypes.Remove("Business Standard");
            this.RecolorRooms();
        }

        /// <summary>
        /// Adds "Standard", spelled as RecolorRooms compares it, not as the method name spells it.
        /// </summary>
        private void checkBoxStandart_Checked(object sender, RoutedEventArgs e)
        {
            this.selectedRoomTypes.Add("Standard");
            this.RecolorRooms();
        }

        /// <summary>
        /// Removes every copy of "Standard" and repaints.
        /// </summary>
        private void checkBoxStandart_Unchecked(object sender, RoutedEventArgs e)
        {
            while (this.selectedRoomTypes.Contains("Standard"))
                this.selectedRoomTypes.Remove("Standard");
            this.RecolorRooms();
        }

        /// <summary>
        /// The method name says Econom, but the string removed is "Economy", the same one
        /// checkBoxEconom_Checked adds.
        /// </summary>
        private void checkBoxEconom_Unchecked(object sender, RoutedEventArgs e)
        {
            while (this.selectedRoomTypes.Contains("Economy"))
                this.selectedRoomTypes.Remove("Economy");
            this.RecolorRooms();
        }

        /// <summary>
        /// Adds "Economy" to the type filter and repaints.
        /// </summary>
        private void checkBoxEconom_Checked(object sender, RoutedEventArgs e)
        {
            this.selectedRoomTypes.Add("Economy");
            this.RecolorRooms();
        }
    }
}
