/*
 * Base control that keeps a plain list of items and an ItemsPanel template. The default template
 * is a sealed StackPanel template built once in the static constructor. Rendering refreshes every
 * item that is a UIElement after the base render.
 */
using System;
using System.Collections.Generic;
using X11.ComponentModel;
using X11.Diagnostics;

namespace System.Windows.Controls
{
    public class ItemsControl : Control
    {
        #region OverridedMethods

        #region Dependencies

        public static readonly DependencyProperty HasItemsProperty;
        public static readonly DependencyProperty ItemsPanelProperty;
        #endregion

        static ItemsControl()
        {
            HasItemsProperty = System.Windows.DependencyProperty.Register("HasItems",
                typeof(bool), typeof(ItemsControl),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault), null);

            // GetDefaultItemsPanelTemplate runs once here, so a single sealed template object is
            // the default ItemsPanel of every ItemsControl.
            ItemsPanelProperty = System.Windows.DependencyProperty.Register(
                            "ItemsPanel",
                            typeof(ItemsPanelTemplate),
                            typeof(ItemsControl),
                            new FrameworkPropertyMetadata(GetDefaultItemsPanelTemplate(), FrameworkPropertyMetadataOptions.None));
        }

        /// <summary>
        /// The list of all items of the ItemsControl.
        /// </summary>
        protected List<Object> _itemsCollection = new List<object>();

        public ItemsControl()
        {
        }

        /// <summary>
        /// The setter keeps the given list itself rather than a copy, so OnRender walks whatever
        /// list was last assigned.
        /// </summary>
        public List<Object> Items
        {
            get
            {
                return _itemsCollection;
            }
            set
            {
                _itemsCollection = value;
            }
        }

        /// <summary>
        /// Gets or sets the template of the panel that hosts the items.
        /// </summary>
        [System.ComponentModel.Bindable(false)]
        public ItemsPanelTemplate ItemsPanel
        {
            get
            {
                return (ItemsPanelTemplate)GetValue(ItemsPanelProperty);
            }
            set
            {
                SetValue(ItemsPanelProperty, value);
            }
        }

        private static ItemsPanelTemplate GetDefaultItemsPanelTemplate()
        {
            var itemsPanelTemplate = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(StackPanel), "ItemsPanel"));
            // The template is sealed before being handed out as the default shared by all
            // instances.
            itemsPanelTemplate.Seal();
            return itemsPanelTemplate;
        }

        protected override void OnRender(RenderContext rc)
        {
            base.OnRender(rc);

            Object o = null;
            // Items that are not UIElements, such as plain data objects, are skipped; each
            // UIElement item gets UpdateRender after the control's own render.
            for (int i = 0; i < _itemsCollection.Count; i++)
            {
                o = _itemsCollection[i];
                if (o is UIElement)
                {
                    (o as UIElement).UpdateRender();
                }
            }
        }
        #endregion

    }
}
