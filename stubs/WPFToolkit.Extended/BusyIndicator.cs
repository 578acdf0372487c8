// Stand-in for the Extended WPF Toolkit's BusyIndicator: a ContentControl with IsBusy. While busy, its
// content is disabled under a "Please wait..." overlay. The template is built here in code.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Microsoft.Windows.Controls
{
    public class BusyIndicator : ContentControl
    {
        #region Fields
        private static readonly ControlTemplate BusyTemplate = CreateTemplate();
        #endregion

        #region Constructor
        public BusyIndicator()
        {
            // A local value, so the ContentControl theme style does not replace it.
            Template = BusyTemplate;
        }
        #endregion

        #region IsBusy
        public static readonly DependencyProperty IsBusyProperty =
            DependencyProperty.Register("IsBusy", typeof(bool), typeof(BusyIndicator),
                new FrameworkPropertyMetadata(false));

        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }
        #endregion

        #region Template
        /// <summary>
        /// Grid { ContentPresenter "content"; Border "overlay" (collapsed) { Border { "Please wait..." } } };
        /// IsBusy true disables "content" and shows "overlay".
        /// </summary>
        private static ControlTemplate CreateTemplate()
        {
            FrameworkElementFactory content = new FrameworkElementFactory(typeof(ContentPresenter), "content");
            content.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(ContentProperty));
            content.SetValue(ContentPresenter.ContentTemplateProperty, new TemplateBindingExtension(ContentTemplateProperty));
            content.SetValue(ContentPresenter.ContentTemplateSelectorProperty, new TemplateBindingExtension(ContentTemplateSelectorProperty));

            FrameworkElementFactory text = new FrameworkElementFactory(typeof(TextBlock));
            text.SetValue(TextBlock.TextProperty, "Please wait...");
            text.SetValue(TextBlock.FontSizeProperty, 14.0);
            text.SetValue(TextBlock.ForegroundProperty, Brushes.Black);

            FrameworkElementFactory box = new FrameworkElementFactory(typeof(Border));
            box.SetValue(Border.BackgroundProperty, Brushes.White);
            box.SetValue(Border.BorderBrushProperty, Brushes.Gray);
            box.SetValue(Border.BorderThicknessProperty, new Thickness(1));
            box.SetValue(Border.PaddingProperty, new Thickness(20, 10, 20, 10));
            box.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Center);
            box.SetValue(VerticalAlignmentProperty, VerticalAlignment.Center);
            box.AppendChild(text);

            FrameworkElementFactory overlay = new FrameworkElementFactory(typeof(Border), "overlay");
            overlay.SetValue(Border.BackgroundProperty, new SolidColorBrush(Color.FromArgb(0x80, 0xFF, 0xFF, 0xFF)));
            overlay.SetValue(VisibilityProperty, Visibility.Collapsed);
            overlay.AppendChild(box);

            FrameworkElementFactory root = new FrameworkElementFactory(typeof(Grid));
            root.AppendChild(content);
            root.AppendChild(overlay);

            // The overlay shows as soon as IsBusy turns true in this stub, with fixed "Please
            // wait..." text; the toolkit's BusyIndicator waits for its DisplayAfter delay first
            // and takes its message from BusyContent.
            Trigger busy = new Trigger();
            busy.Property = IsBusyProperty;
            busy.Value = true;
            busy.Setters.Add(new Setter(IsEnabledProperty, false, "content"));
            busy.Setters.Add(new Setter(VisibilityProperty, Visibility.Visible, "overlay"));

            ControlTemplate template = new ControlTemplate(typeof(BusyIndicator));
            template.VisualTree = root;
            template.Triggers.Add(busy);
            template.Seal();
            return template;
        }
        #endregion
    }
}
