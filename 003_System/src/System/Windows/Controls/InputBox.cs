/*
 * Modal dialog that asks for one line of text, laid out on a Grid with a prompt, an optional stock
 * icon, a text box and OK and Cancel buttons. The static Show methods build the dialog and call
 * ShowModal. They then read back the result and text that the button handlers stored in private
 * fields before closing. OK stores both its result and the text box content, while Cancel stores
 * only its result.
 */
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class InputBox : Dialog
    {
        static InputBox()
        {
        }

        private string _prompt = string.Empty;
        /// <summary>
        /// _result stays None unless a button handler sets it, so a dialog closed without pressing
        /// OK or Cancel reports None.
        /// </summary>
        private MessageBoxResult _result = MessageBoxResult.None;

        /// <summary>
        /// _default is copied into the text box at the end of text box setup and becomes its
        /// starting text.
        /// </summary>
        private string _default = "";

        /// <summary>
        /// The text entered when OK is clicked; stays empty otherwise.
        /// </summary>
        private string _text = "";

        /// <summary>
        /// The grid has five columns (10, 50, *, 270, 10) and four rows (10, *, 50, 10). No child
        /// is placed in the 10 columns or rows, so they act as padding. The prompt and icon share
        /// the star row, and the text box and buttons share the 50 row, with the text box taking
        /// the star column.
        /// </summary>
        public InputBox(Window parentWindow, int width = 800, int height = 150,
            string title = "OpenTK Input Box", string prompt = "",
            MessageBoxImage icon = MessageBoxImage.Information)
            : base(parentWindow, width, height, title)
        {
            _prompt = prompt;

            // Outer grid layout.
            var mainGrid = new Grid();
            this.Content = mainGrid;
            mainGrid.AddColumn("10");
            mainGrid.AddColumn("50");
            mainGrid.AddColumn("*");
            mainGrid.AddColumn("270");
            mainGrid.AddColumn("10");
            mainGrid.AddRow("10");
            mainGrid.AddRow("*");
            mainGrid.AddRow("50");
            mainGrid.AddRow("10");

            // Input text box.
            var inputBox = new TextBox();
            mainGrid.AddChild(inputBox);
            Grid.SetColumn(inputBox, 2);
            Grid.SetRow(inputBox, 2);
            inputBox.Height = 50;
            inputBox.Margin = new Thickness(10,12,10,12);
            inputBox.Text = "";
            inputBox.Background = new SolidColorBrush(Colors.White);
            inputBox.Foreground = new SolidColorBrush(Colors.Black);
            inputBox.BorderThickness = new Thickness(1);
            inputBox.BorderBrush = new SolidColorBrush(Colors.DarkGray);
            // Focus is requested only when the box can take it, before its starting text is
            // applied.
            if (inputBox.Focusable) inputBox.Focus();
            inputBox.Text = _default;

            var buttonPanel = new StackPanel();
            mainGrid.AddChild(buttonPanel);
            Grid.SetColumn(buttonPanel, 3);
            Grid.SetRow(buttonPanel, 2);
            buttonPanel.Orientation = Orientation.Horizontal;

            // Button OK
            var buttonOK = new Button();
            buttonPanel.AddChild(buttonOK);
            buttonOK.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            buttonOK.Width = 135;
            buttonOK.Height = 50;
            buttonOK.Margin = new Thickness(10);
            // The OK handler copies the box text into _text before Close, so the value survives
            // the dialog closing and Show can return it.
            buttonOK.Click += (sender, e) =>
                {
                    _result = MessageBoxResult.OK;
                    _text = inputBox.Text;
                    this.Close();
                };
            var buttonLabelOK = new TextBlock();
            buttonLabelOK.Text = XrwOtk.Properties.Resources.OK();
            buttonLabelOK.IsHitTestVisible = false;
            buttonLabelOK.Background = null;
            buttonOK.Content = buttonLabelOK;

            // Button Cancel
            var buttonCancel = new Button();
            buttonPanel.AddChild(buttonCancel);
            buttonCancel.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            buttonCancel.Width = 135;
            buttonCancel.Height = 50;
            buttonCancel.Margin = new Thickness(10);
            // Cancel leaves _text as the empty string.
            buttonCancel.Click += (sender, e) =>
                {
                    _result = MessageBoxResult.Cancel;
                    this.Close();
                };
            var buttonLabelCancel = new TextBlock();
            buttonLabelCancel.Text = XrwOtk.Properties.Resources.CANCEL();
            buttonLabelCancel.IsHitTestVisible = false;
            buttonLabelCancel.Background = null;
            buttonCancel.Content = buttonLabelCancel;

            // The icon cell is filled only for an icon other than None. If the stock lookup yields
            // null, the Image draws nothing and measures through the base path.
            if (icon != MessageBoxImage.None)
            {
                OpenFW.BaseUtil.TextureRange textureRange = null;

                // Icon.
                var iconImage = new Image();
                mainGrid.AddChild(iconImage);
                iconImage.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                Grid.SetColumn(iconImage, 1);
                Grid.SetRow(iconImage, 1);
                // Asterisk and Information map to the info image; Hand, Stop and Error to the
                // error image; Question and Exclamation each to their own image; every other value
                // to the warning image.
                if (icon == MessageBoxImage.Asterisk || icon == MessageBoxImage.Information)
                {
                    textureRange = XrwOtk.Properties.Resources.TryGetStockImage("IMAGE_INFO_48");
                }
                else if (icon == MessageBoxImage.Hand || icon == MessageBoxImage.Stop || icon == MessageBoxImage.Error)
                {
                    textureRange = XrwOtk.Properties.Resources.TryGetStockImage("IMAGE_ERROR_48");
                }
                else if (icon == MessageBoxImage.Question)
                {
                    textureRange = XrwOtk.Properties.Resources.TryGetStockImage("IMAGE_QUESTION_48");
                }
                else if (icon == MessageBoxImage.Exclamation)
                {
                    textureRange = XrwOtk.Properties.Resources.TryGetStockImage("IMAGE_ATTENTION_48");
                }
                else
                {
                    textureRange = XrwOtk.Properties.Resources.TryGetStockImage("IMAGE_WARNING_48");
                }
                iconImage.Picture = textureRange;
                iconImage.Margin = new Thickness(10);
            }

            // Message text.
            var messageText = new TextBlock();
            mainGrid.AddChild(messageText);
            Grid.SetColumn(messageText, 2);
            Grid.SetRow(messageText, 1);
            // MinWidth 125 and MinHeight 50 keep the prompt cell from collapsing when the prompt
            // is short or empty.
            messageText.MinWidth = 125;
            messageText.MinHeight = 50;
            messageText.Text = _prompt;
            messageText.Foreground = new SolidColorBrush(Colors.Black);
            messageText.Margin = new Thickness(10);
            messageText.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
        }

        public static MessageBoxResult Show(Window parent,
            string prompt, string title, 
            MessageBoxImage icon = MessageBoxImage.Information)
        {
            string text;
            // Discards the entered text and returns only the button result.
            return Show(parent, prompt, title, out text, icon);
        }

        /// <summary>
        /// Like Show, but also gives back the text entered when OK was clicked.
        /// </summary>
        public static MessageBoxResult Show(Window parent,
            string prompt, string title, out string text,
            MessageBoxImage icon = MessageBoxImage.Information)
        {
            // The dialog is always 800 by 150. _text and _result are read after ShowModal returns;
            // they stay an empty string and None unless a button handler has run.
            var ib = new InputBox(parent, 800, 150, title, prompt, icon);
            ib.ShowModal();
            text = ib._text;
            return ib._result;
        }
    }
}
