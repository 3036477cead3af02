/*
 * Builds and runs a modal dialog that shows a message with an optional stock icon and up to three
 * buttons. It returns which button closed it. The constructor fills a 4×4 Grid: the icon sits in
 * the narrow second column, the message text sits in the star column, and a right-aligned
 * horizontal StackPanel in the 50-unit row holds the buttons. Three switch blocks over the button
 * set each create one button slot, and they run in order, so buttons appear left to right as
 * first, second, third. Each button's click handler writes `_result` and closes the dialog. The
 * static `Show` reads `_result` after `ShowModal` returns.
 */
using OpenFW;
using OpenFW.BaseUtil;
using OpenFW.GlUtil;
using OpenTK.Graphics.OpenGL;
using XrwOtk;
using XrwOtk.Properties;
using System.Windows.Markup;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class MessageBox : Dialog
    {
        string _message = string.Empty;
        /// <summary>
        /// Starts as None and is assigned only inside the button click handlers, so a dialog closed
        /// any other way reports None from Show.
        /// </summary>
        MessageBoxResult _result = MessageBoxResult.None;
        MessageBoxButton _buttons = MessageBoxButton.OK;

        /// <summary>
        /// Width and height are passed straight to Dialog; Show always uses 800×150. Every child is
        /// created and placed here, so the dialog's content is fixed once construction ends.
        /// </summary>
        public MessageBox(Window parentWindow, int width = 800, int height = 150, string title = "OpenTK Message Box", string message = "", MessageBoxButton buttons = MessageBoxButton.OK, MessageBoxImage icon = MessageBoxImage.Information)
            : base(parentWindow, width, height, title)
        {
            _message = message;
            _buttons = buttons;
            var grid = new Grid();
            Content = grid;

            // Columns are 10-unit margins on each side around a 50-unit icon column and a star
            // column that takes the remaining width for the message and buttons.
            grid.AddColumn("10");
            grid.AddColumn("50");
            grid.AddColumn("*");
            grid.AddColumn("10");

            // Rows are 10-unit margins around a star row for icon and message and a 50-unit row
            // for the buttons, which matches the 50-unit button height.
            grid.AddRow("10");
            grid.AddRow("*");
            grid.AddRow("50");
            grid.AddRow("10");

            // Right alignment with horizontal orientation packs the buttons against the right edge
            // in the order they are added below.
            var bottomPanel = new StackPanel();
            grid.AddChild(bottomPanel);
            Grid.SetColumn(bottomPanel, 2);
            Grid.SetRow(bottomPanel, 2);
            bottomPanel.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            bottomPanel.Orientation = Orientation.Horizontal;

            #region Ok
            // The first slot is created for all six listed button sets, and each set gets its own
            // label and result. OK and OKCancel map to OK, YesNo and YesNoCancel map to Yes,
            // AbortRetryIgnore maps to Abort, and RetryCancel maps to Retry.
            switch (_buttons)
            {
                case MessageBoxButton.OKCancel:
                case MessageBoxButton.OK:
                case MessageBoxButton.YesNoCancel:
                case MessageBoxButton.AbortRetryIgnore:
                case MessageBoxButton.RetryCancel:
                case MessageBoxButton.YesNo:
                    var btnOk = new Button();
                    btnOk.Width = 135;
                    btnOk.Height = 50;
                    btnOk.Margin = new Thickness(10);
                    bottomPanel.AddChild(btnOk);
                    btnOk.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                    // The handler reads `_buttons` when clicked, so the same lambda serves every
                    // set. The result is assigned before `Close` so that Show, which returns after
                    // ShowModal, sees it.
                    btnOk.Click += (sender, e) =>
                    {
                        if (_buttons == MessageBoxButton.OKCancel || _buttons == MessageBoxButton.OK)
                        {
                            _result = MessageBoxResult.OK;
                        }
                        else if (_buttons == MessageBoxButton.YesNoCancel || _buttons == MessageBoxButton.YesNo)
                        {
                            _result = MessageBoxResult.Yes;
                        }
                        else if (_buttons == MessageBoxButton.AbortRetryIgnore)
                        {
                            _result = MessageBoxResult.Abort;
                        }
                        else
                        {
                            _result = MessageBoxResult.Retry;
                        }
                        Close();
                    };

                    var btnOkText = new TextBlock();
                    if (_buttons == MessageBoxButton.OKCancel || _buttons == MessageBoxButton.OK)
                    {
                        btnOkText.Text = XrwOtk.Properties.Resources.OK();
                    }
                    else if (_buttons == MessageBoxButton.YesNoCancel || _buttons == MessageBoxButton.YesNo)
                    {
                        btnOkText.Text = XrwOtk.Properties.Resources.YES();
                    }
                    else if (_buttons == MessageBoxButton.AbortRetryIgnore)
                    {
                        btnOkText.Text = XrwOtk.Properties.Resources.ABORT();
                    }
                    else
                    {
                        btnOkText.Text = XrwOtk.Properties.Resources.RETRY();
                    }
                    // The label is kept out of hit testing so that clicks on the text land on the
                    // button underneath.
                    btnOkText.IsHitTestVisible = false;
                    btnOkText.Background = null;

                    btnOk.Content = btnOkText;
                    break;
            }

            #endregion Ok

            #region Cancel
            // The second slot exists for every listed set except OK. It gives Cancel for OKCancel
            // and RetryCancel, No for YesNo and YesNoCancel, and Retry for AbortRetryIgnore, which
            // is the middle button of that set.
            switch (_buttons)
            {
                case MessageBoxButton.OKCancel:
                case MessageBoxButton.RetryCancel:
                case MessageBoxButton.AbortRetryIgnore:
                case MessageBoxButton.YesNoCancel:
                case MessageBoxButton.YesNo:
                    var btnCancel = new Button();
                    btnCancel.Width = 135;
                    btnCancel.Height = 50;
                    btnCancel.Margin = new Thickness(10);
                    bottomPanel.AddChild(btnCancel);
                    btnCancel.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                    btnCancel.Click += (sender, e) =>
                    {
                        // AbortRetryIgnore is the only listed set that reaches the final else
                        // branch here, so Retry is its result.
                        if (_buttons == MessageBoxButton.OKCancel || _buttons == MessageBoxButton.RetryCancel)
                        {
                            _result = MessageBoxResult.Cancel;
                        }
                        else if (_buttons == MessageBoxButton.YesNo || _buttons == MessageBoxButton.YesNoCancel)
                        {
                            _result = MessageBoxResult.No;
                        }
                        else
                        {
                            _result = MessageBoxResult.Retry;
                        }
                        Close();
                    };

                    var btnRetryText = new TextBlock();
                    if (_buttons == MessageBoxButton.OKCancel || _buttons == MessageBoxButton.RetryCancel)
                    {
                        btnRetryText.Text = XrwOtk.Properties.Resources.CANCEL();
                    }
                    else if (_buttons == MessageBoxButton.YesNo || _buttons == MessageBoxButton.YesNoCancel)
                    {
                        btnRetryText.Text = XrwOtk.Properties.Resources.NO();
                    }
                    else
                    {
                        btnRetryText.Text = XrwOtk.Properties.Resources.RETRY();
                    }
                    btnRetryText.IsHitTestVisible = false;
                    btnRetryText.Background = null;
                    btnCancel.Content = btnRetryText;
                    break;
            }
            #endregion Cancel

            #region Ignore
            // The third slot exists only for AbortRetryIgnore (Ignore) and YesNoCancel (Cancel).
            // This completes the Abort-Retry-Ignore and Yes-No-Cancel rows left to right.
            switch (_buttons)
            {
                case MessageBoxButton.AbortRetryIgnore:
                case MessageBoxButton.YesNoCancel:
                    var btnIgnore = new Button();
                    btnIgnore.Width = 135;
                    btnIgnore.Height = 50;
                    btnIgnore.Margin = new Thickness(10);
                    bottomPanel.AddChild(btnIgnore);
                    btnIgnore.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                    btnIgnore.Click += (sender, e) =>
                    {
                        if (_buttons == MessageBoxButton.AbortRetryIgnore)
                        {
                            _result = MessageBoxResult.Ignore;
                        }
                        else
                        {
                            _result = MessageBoxResult.Cancel;
                        }
                        Close();
                    };

                    var btnIgnoreText = new TextBlock();
                    if (_buttons == MessageBoxButton.AbortRetryIgnore)
                    {
                        btnIgnoreText.Text = XrwOtk.Properties.Resources.IGNORE();
                    }
                    else
                    {
                        btnIgnoreText.Text = XrwOtk.Properties.Resources.CANCEL();
                    }
                    btnIgnoreText.IsHitTestVisible = false;
                    btnIgnoreText.Background = null;
                    btnIgnore.Content = btnIgnoreText;
                    break;
            }
            #endregion Ignore

            // With MessageBoxImage.None no Image element is added, and the icon column stays an
            // empty 50-unit gap.
            if (icon != MessageBoxImage.None)
            {
                TextureRange rangeIcon = null;
                var imgIcon = new Image();
                grid.AddChild(imgIcon);
                imgIcon.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                Grid.SetColumn(imgIcon, 1);
                Grid.SetRow(imgIcon, 1);

                // Asterisk/Information, Error/Hand/Stop, Question and Exclamation each pick a
                // stock 48-pixel image by key. Warning shares its label with `default`, so any
                // value not listed also gets the warning image.
                switch (icon)
                {
                    case MessageBoxImage.Asterisk:
                    case MessageBoxImage.Information:
                        rangeIcon = XrwOtk.Properties.Resources.TryGetStockImage("IMAGE_INFO_48");
                        break;
                    case MessageBoxImage.Error:
                    case MessageBoxImage.Hand:
                    case MessageBoxImage.Stop:
                        rangeIcon = XrwOtk.Properties.Resources.TryGetStockImage("IMAGE_ERROR_48");
                        break;
                    case MessageBoxImage.Question:
                        rangeIcon = XrwOtk.Properties.Resources.TryGetStockImage("IMAGE_QUESTION_48");
                        break;
                    case MessageBoxImage.Warning:
                    default:
                        rangeIcon = XrwOtk.Properties.Resources.TryGetStockImage("IMAGE_WARNING_48");
                        break;
                    case MessageBoxImage.Exclamation:
                        rangeIcon = XrwOtk.Properties.Resources.TryGetStockImage("IMAGE_ATTENTION_48");
                        break;
                }

                imgIcon.Picture = rangeIcon;
                imgIcon.Margin = new Thickness(10);
            }

            // The message goes into the star cell, so it gets whatever width remains after the
            // icon column and margins.
            var text = new TextBlock();
            grid.AddChild(text);

            Grid.SetColumn(text, 2);
            Grid.SetRow(text, 1);

            text.Text = _message;
            text.Foreground = new SolidColorBrush(Colors.Black);
            text.Margin = new Thickness(10);
            text.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
        }

        /// <summary>
        /// Blocks in ShowModal until the dialog closes, then returns the result recorded by the
        /// clicked button's handler, or None if no button was clicked.
        /// </summary>
        public static MessageBoxResult Show(Window parent, string message, string title, MessageBoxButton buttons = MessageBoxButton.OK, MessageBoxImage icon = MessageBoxImage.Information)
        {
            var mb = new MessageBox(parent, 800, 150, title, message, buttons, icon);
            mb.ShowModal();
            return mb._result;
        }
    }
}
