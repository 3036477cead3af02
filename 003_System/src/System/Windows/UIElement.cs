/*
 * Provides the base element of this UI layer. It registers the element's dependency properties and
 * routed focus events, and it keeps layout and cache state as bits in one flags field. Invalidate
 * calls mark an element dirty and push the same bit up its visual parents, stopping at the first
 * parent already marked; InvalidateMeasure and InvalidateRender also ask the root window to
 * repaint. UpdateShade re-renders a dirty element through UpdateRender, which arranges first when
 * needed (Arrange measures first), clears the drawing content and calls OnRender; OnShade then
 * plays the recorded content. RaiseEvent bubbles routed events from the target up through visual
 * or UI parents, while the On* input methods raise plain CLR events and, on mouse enter and leave,
 * apply and undo style trigger setters.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

using MS.Internal;
using MS.Internal.KnownBoxes;
using MS.Utility;

namespace System.Windows
{
    public abstract class UIElement : Visual, IInputElement
    {
        // #region Static Fields

        public static readonly DependencyProperty FocusableProperty;
        /// <summary>
        /// IsEnabled defaults to true, and every value set on it passes through CoerceIsEnabled, so
        /// the effective value also depends on the visual parent.
        /// </summary>
        public static readonly DependencyProperty IsEnabledProperty;
        /// <summary>
        /// Each read-only property comes as a pair: the internal key is what this assembly passes
        /// to SetValue, and the public DependencyProperty next to it is taken from that key in the
        /// static constructor, so outside code can only read it.
        /// </summary>
        internal static readonly DependencyPropertyKey IsFocusedPropertyKey;
        public static readonly DependencyProperty IsFocusedProperty;
        public static readonly DependencyProperty IsHitTestVisibleProperty;
        internal static readonly DependencyPropertyKey IsKeyboardFocusWithinPropertyKey;
        public static readonly DependencyProperty IsKeyboardFocusWithinProperty;
        internal static readonly DependencyPropertyKey IsMouseCapturedPropertyKey;
        public static readonly DependencyProperty IsMouseCapturedProperty;
        internal static readonly DependencyPropertyKey IsMouseCaptureWithinPropertyKey;
        public static readonly DependencyProperty IsMouseCaptureWithinProperty;
        internal static readonly DependencyPropertyKey IsMouseOverPropertyKey;
        public static readonly DependencyProperty IsMouseOverProperty;
        internal static readonly DependencyPropertyKey IsStylusOverPropertyKey;
        public static readonly DependencyProperty IsStylusOverProperty;
        public static readonly DependencyProperty VisibilityProperty;
        internal static readonly DependencyPropertyKey IsKeyboardFocusedPropertyKey;
        public static readonly DependencyProperty IsKeyboardFocusedProperty;
        /// <summary>
        /// Created in the static constructor together with the event keys below.
        /// </summary>
        internal static readonly FocusWithinProperty FocusWithinProperty;

        /// <summary>
        /// Each key names one handler list inside an element's EventHandlersStore. One instance per
        /// event is shared by all elements, and only its object identity matters, so a store can
        /// hold several kinds of change handlers without one field per event.
        /// </summary>
        internal static readonly EventPrivateKey IsEnabledChangedKey;
        internal static readonly EventPrivateKey IsKeyboardFocusedChangedKey;
        internal static readonly EventPrivateKey IsKeyboardFocusWithinChangedKey;
        internal static readonly EventPrivateKey IsMouseCapturedChangedKey;
        internal static readonly EventPrivateKey IsVisibleChangedKey;
        internal static readonly EventPrivateKey FocusableChangedKey;

        /// <summary>
        /// Both routed events are the FocusManager events with UIElement added as an owner through
        /// AddOwner, so handlers attached through either type share one event identity.
        /// </summary>
        public static readonly RoutedEvent GotFocusEvent;
        public static readonly RoutedEvent LostFocusEvent;

        // #endregion Static Fields

        static UIElement()
        {
            // Every field above is assigned here, each read-only key before the public property
            // that is taken from it, because that property is only available once the key exists.
            Type typeofThis = typeof(UIElement);

            // Focusable defaults to false, so an element must opt in before Focus will record it
            // as the focused element of its focus scope.
            FocusableProperty =
                DependencyProperty.Register(
                        "Focusable",
                        typeof(bool),
                        typeofThis,
                        new FrameworkPropertyMetadata(BooleanBoxes.FalseBox/*defaultValue*/));

            // Changes reach OnIsEnabledChanged, which raises the IsEnabledChanged CLR event, and
            // each new value is first coerced against the parent's IsEnabled by CoerceIsEnabled.
            IsEnabledProperty =
                DependencyProperty.Register(
                        "IsEnabled",
                        typeof(object),
                        typeofThis,
                        new UIPropertyMetadata(
                            BooleanBoxes.TrueBox,
                            new PropertyChangedCallback(OnIsEnabledChanged),
                            new CoerceValueCallback(CoerceIsEnabled),
                            false));

            // A change of IsFocused goes to OnIsFocusedChanged, which turns true into a GotFocus
            // routed event and false into LostFocus.
            IsFocusedPropertyKey =
                DependencyProperty.RegisterReadOnly(
                        "IsFocused",
                        typeof(bool),
                        typeofThis,
                        new PropertyMetadata(
                            BooleanBoxes.FalseBox,
                            new PropertyChangedCallback(OnIsFocusedChanged)));

            // The public identity is taken from the key just registered, so both refer to the same
            // property.
            IsFocusedProperty = IsFocusedPropertyKey.DependencyProperty;

            // Defaults to true; this setting is kept apart from IsEnabled, so a disabled element
            // can still be hit-tested.
            IsHitTestVisibleProperty =
                DependencyProperty.Register(
                        "IsHitTestVisible",
                        typeof(bool),
                        typeofThis,
                        new FrameworkPropertyMetadata(BooleanBoxes.TrueBox/*defaultValue*/));

            IsKeyboardFocusWithinPropertyKey =
                DependencyProperty.RegisterReadOnly(
                        "IsKeyboardFocusWithin",
                        typeof(bool),
                        typeofThis,
                        new PropertyMetadata(BooleanBoxes.FalseBox));

            IsKeyboardFocusWithinProperty = IsKeyboardFocusWithinPropertyKey.DependencyProperty;

            // A change of IsMouseCaptured goes through OnIsMouseCapturedChanged to the virtual
            // hook and then to the handlers stored under IsMouseCapturedChangedKey.
            IsMouseCapturedPropertyKey =
                DependencyProperty.RegisterReadOnly(
                        "IsMouseCaptured",
                        typeof(bool),
                        typeofThis,
                        new PropertyMetadata(
                            BooleanBoxes.FalseBox,
                            new PropertyChangedCallback(OnIsMouseCapturedChanged)));

            IsMouseCapturedProperty = IsMouseCapturedPropertyKey.DependencyProperty;

            IsMouseCaptureWithinPropertyKey =
                DependencyProperty.RegisterReadOnly(
                        "IsMouseCaptureWithin",
                        typeof(bool),
                        typeofThis,
                        new PropertyMetadata(BooleanBoxes.FalseBox));

            IsMouseCaptureWithinProperty = IsMouseCaptureWithinPropertyKey.DependencyProperty;

            // IsMouseOver is written only through its key, and the shown writers are OnMouseEnter
            // and OnMouseLeave; its metadata carries AffectsRender.
            IsMouseOverPropertyKey =
                DependencyProperty.RegisterReadOnly(
                        "IsMouseOver",
                        typeof(bool),
                        typeofThis,
                        new FrameworkPropertyMetadata(
                                BooleanBoxes.FalseBox,
                                FrameworkPropertyMetadataOptions.AffectsRender));

            IsMouseOverProperty = IsMouseOverPropertyKey.DependencyProperty;

            IsStylusOverPropertyKey =
                DependencyProperty.RegisterReadOnly(
                        "IsStylusOver",
                        typeof(bool),
                        typeofThis,
                        new PropertyMetadata(BooleanBoxes.FalseBox));

            IsStylusOverProperty = IsStylusOverPropertyKey.DependencyProperty;

            // Visibility defaults to Visible, binds two-way by default, and triggers a redraw
            // through OnVisibilityChanged; no coerce callback is passed.
            VisibilityProperty =
                DependencyProperty.Register(
                        "Visibility",
                     typeof(Visibility),
                     typeofThis,
                     new FrameworkPropertyMetadata(
                                 Visibility.Visible,
                          FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                          new PropertyChangedCallback(OnVisibilityChanged),
                          null,
                          false)
                     );

            // Register UIElement.GotFocus event with the InputManager.
            GotFocusEvent = FocusManager.GotFocusEvent.AddOwner(typeof(UIElement));

            // Register UIElement.LostFocus event with the InputManager.
            LostFocusEvent = FocusManager.LostFocusEvent.AddOwner(typeof(UIElement));

            FocusWithinProperty = new FocusWithinProperty();

            // Each key is a fresh object; handlers are found by comparing key identity, so the
            // keys must not be recreated after handlers are stored.
            IsEnabledChangedKey = new EventPrivateKey();
            IsKeyboardFocusedChangedKey = new EventPrivateKey();
            IsKeyboardFocusWithinChangedKey = new EventPrivateKey();
            IsMouseCapturedChangedKey = new EventPrivateKey();
            IsVisibleChangedKey = new EventPrivateKey();
            FocusableChangedKey = new EventPrivateKey();
        }

        /// <summary>
        /// Both Never flags start true, so the first UpdateRender arranges the element even though
        /// ArrangeDirty is still false.
        /// </summary>
        public UIElement()
            : base()
        {
            NeverArranged = true;
            NeverMeasured = true;
        }

        // #region Event Handlers

        /// <summary>
        /// Occurs when the Mouse enters the bounds of this element.
        /// </summary>
        public event MouseEventHandler MouseEnter;

        /// <summary>
        /// Occurs when a Mouse leaves the bounds of this element.
        /// </summary>
        public event MouseEventHandler MouseLeave;

        /// <summary>
        /// Occurs when the Mouse is moved while over this element.
        /// </summary>
        public event MouseEventHandler MouseMove;

        /// <summary>
        /// Occurs when any Mouse button is pressed while over this element.
        /// </summary>
        public event MouseButtonEventHandler MouseDown;

        /// <summary>
        /// Occurs when any Mouse button is released while over this element.
        /// </summary>
        public event MouseButtonEventHandler MouseUp;

        /// <summary>
        /// Occurs when the left Mouse button is pressed while over this element.
        /// </summary>
        public event MouseButtonEventHandler MouseLeftButtonDown;

        /// <summary>
        /// Occurs when the left Mouse button is released while over this element.
        /// </summary>
        public event MouseButtonEventHandler MouseLeftButtonUp;

        /// <summary>
        /// Occurs when the right Mouse button is pressed while over this element.
        /// </summary>
        public event MouseButtonEventHandler MouseRightButtonDown;

        /// <summary>
        /// Occurs when the right Mouse button is released while over this element.
        /// </summary>
        public event MouseButtonEventHandler MouseRightButtonUp;

        /// <summary>
        /// Occurs when a key is pressed.
        /// </summary>
        public event KeyEventHandler KeyDown;

        /// <summary>
        /// Occurs when a key is released.
        /// </summary>
        public event KeyEventHandler KeyUp;

        /// <summary>
        /// Occurs when a key press produces a character.
        /// </summary>
        public event KeyPressEventHandler KeyPress;

        /// <summary>
        /// Occurs before KeyDown when a key is pressed.
        /// </summary>
        public event KeyEventHandler PreviewKeyDown;

        /// <summary>
        /// Occurs before KeyUp when a key is released.
        /// </summary>
        public event KeyEventHandler PreviewKeyUp;

        // Events

        // IsEnabled Event
        public event DependencyPropertyChangedEventHandler IsEnabledChanged;

        /// <summary>
        ///  Occurs when the Mouse capture state of this element changes.
        /// </summary>
        public event DependencyPropertyChangedEventHandler IsMouseCapturedChanged
        {
            // The store is created on the first add; handlers added here are invoked by
            // RaiseIsMouseCapturedChanged through RaiseDependencyPropertyChanged, not by the
            // routed event route.
            add
            {
                EnsureEventHandlersStore();
                EventHandlersStore.Add(IsMouseCapturedChangedKey, value);
            }
            remove
            {
                // Without a store nothing can have been added, so removing is skipped instead of
                // creating an empty store.
                if (EventHandlersStore != null)
                {
                    EventHandlersStore.Remove(IsMouseCapturedChangedKey, value);
                }
            }
        }

        /// <summary>
        ///  IsVisible event.
        /// </summary>
        public event DependencyPropertyChangedEventHandler IsVisibleChanged;

        /// <summary>
        ///  Focusable event.
        /// </summary>
        public event DependencyPropertyChangedEventHandler FocusableChanged;


        /// <summary>
        /// This event notifies listeners that the element received focus.
        /// </summary>
        public event RoutedEventHandler GotFocus
        {
            // Handlers go into the routed handler storage, so they run whenever a GotFocus route
            // passes this element, including when a descendant raises the event.
            add { AddHandler(GotFocusEvent, value); }
            remove { RemoveHandler(GotFocusEvent, value); }
        }

        /// <summary>
        /// This event notifies listeners that the element lost focus.
        /// </summary>
        public event RoutedEventHandler LostFocus
        {
            // Mirrors GotFocus: the handler is stored as a routed handler for LostFocusEvent.
            add { AddHandler(LostFocusEvent, value); }
            remove { RemoveHandler(LostFocusEvent, value); }
        }

        // #endregion Event Handlers

        // #region Internal Properties

        /// <summary>
        ///     Set to true, when the element has to be arranged.
        /// </summary>
        /// <value>
        ///     ArrangeDirty is true, when the element has to be arranged.
        /// </value>
        internal bool ArrangeDirty
        {
            // Set by InvalidateArrange on this element and its ancestors and cleared in
            // ArrangeCore; UpdateRender arranges again while it is true.
            get { return ReadFlag(CoreFlags.ArrangeDirty); }
            set { WriteFlag(CoreFlags.ArrangeDirty, value); }
        }

        /// <summary>
        ///     Set to true, during a call to UIElement.Arrange.
        /// </summary>
        /// <value>
        ///     ArrangeInProgress is true, during a call to UIElement.Arrange.
        /// </value>
        internal bool ArrangeInProgress
        {
            // True only inside Arrange's call to ArrangeCore; it stops a nested Arrange and makes
            // InvalidateArrange do nothing while an arrange runs.
            get { return ReadFlag(CoreFlags.ArrangeInProgress); }
            set { WriteFlag(CoreFlags.ArrangeInProgress, value); }
        }

        /// <summary>
        ///     Template cache per element
        /// </summary>
        internal virtual FrameworkTemplate TemplateInternal
        {
            // The base element has no template and returns null.
            get { return null; }
        }

        /// <summary>
        /// Reads the cached bit in _coreFlags and not IsKeyboardFocusWithinProperty, so the result
        /// is whatever last wrote IsKeyboardFocusWithinCache.
        /// </summary>
        public bool IsKeyboardFocusWithin
        {
            get { return ReadFlag(CoreFlags.IsKeyboardFocusWithinCache); }
        }
        /// <summary>
        ///     Set to true, when the element has to be measured.
        /// </summary>
        /// <value>
        ///     MeasureDirty is true, when the element has to be measured.
        /// </value>
        internal bool MeasureDirty
        {
            // Set by InvalidateMeasure on this element and its ancestors; the base MeasureCore
            // clears it.
            get { return ReadFlag(CoreFlags.MeasureDirty); }
            set { WriteFlag(CoreFlags.MeasureDirty, value); }
        }

        /// <summary>
        ///     Set to true, when UIElement.Measure will be called from
        ///     UIElement.Arrange.
        /// </summary>
        /// <value>
        ///     When UIElement.Measure will be called from UIElement.Arrange,
        ///     this property will be set to true.
        /// </value>
        internal bool MeasureDuringArrange
        {
            // True only while Arrange runs its own Measure call; the try/finally there resets it
            // even if measuring throws.
            get { return ReadFlag(CoreFlags.MeasureDuringArrange); }
            set { WriteFlag(CoreFlags.MeasureDuringArrange, value); }
        }

        /// <summary>
        ///     Set to true during a call UIElement.Measure.
        /// </summary>
        /// <value>
        ///     MeasureInProgress is set to true during a call to UIElement.Measure
        ///     and reset at the end of the call.
        /// </value>
        internal bool MeasureInProgress
        {
            // Guards Measure against re-entry and makes Arrange skip its measure step and
            // InvalidateMeasure do nothing while set.
            get { return ReadFlag(CoreFlags.MeasureInProgress); }
            set { WriteFlag(CoreFlags.MeasureInProgress, value); }
        }

        /// <summary>
        ///     Indicates that the element has not been arranged yet.
        /// </summary>
        /// <value>
        ///     True if the element goes through its first layout cycle.
        /// </value>
        internal bool NeverArranged
        {
            // Set true by the constructor; while it stays true, UpdateRender arranges regardless
            // of ArrangeDirty.
            get { return ReadFlag(CoreFlags.NeverArranged); }
            set { WriteFlag(CoreFlags.NeverArranged, value); }
        }

        /// <summary>
        ///     Indicates that the element has not been measured yet.
        /// </summary>
        /// <value>
        ///     True if the element goes through its first measure cycle.
        /// </value>
        internal bool NeverMeasured
        {
            // Set true by the constructor and cleared by the base MeasureCore the first time the
            // element is measured.
            get { return ReadFlag(CoreFlags.NeverMeasured); }
            set { WriteFlag(CoreFlags.NeverMeasured, value); }
        }

        /// <summary>
        ///     True during the UpdateRender operation and false
        ///     otherwise.
        /// </summary>
        internal bool RenderingInProgress
        {
            // While this bit is set, InvalidateRender returns at once without marking anything.
            get { return ReadFlag(CoreFlags.RenderingInProgress); }
            set { WriteFlag(CoreFlags.RenderingInProgress, value); }
        }


        // #region public property
        public Size DesiredSize
        {
            get
            {
                // A Collapsed element reports zero no matter what Measure last stored; Hidden
                // keeps its measured size and so still takes layout space.
                if (Visibility == Visibility.Collapsed)
                {
                    return new Size(0, 0);
                }

                if (_desiredSize == null)
                    return new Size(0, 0);
                else
                    return _desiredSize;
            }
        }

        /// <summary>
        ///     The event handler store.
        /// </summary>
        internal EventHandlersStore EventHandlersStore
        {
            // Stays null until a handler is added, because the store is only created by
            // EnsureEventHandlersStore.
            get { return _eventHandlersStore; }
        }

        /// <summary>
        ///     Whether or not the element can be focused (by Keyboard tabbing or explicitly).
        /// </summary>
        public bool Focusable
        {
            // Reads the effective value, which defaults to false until something sets it.
            get { return (bool)GetValue(FocusableProperty); }
            set { SetValue(FocusableProperty, value); }
        }

        /// <summary>
        ///     Whether or not this element and its children can receive input.
        /// </summary>
        [Bindable(true), Category("Appearance")]
        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }

        /// <summary>
        ///     Whether or not the element renders.
        /// </summary>
        [Bindable(true), Category("Appearance")]
        public bool IsVisible
        {
            // Derived from Visibility each time it is read: Hidden and Collapsed both give false.
            get { return Visibility == Visibility.Visible; }
        }
        internal IDrawingContent CommandSequence
        {
            // Exposes the same drawing content instance that UpdateRender clears, OnRender fills
            // and OnShade plays.
            get { return _drawingContent; }
        }


        /// <summary>
        ///     Whether or not this element and its children can receive hit test results.
        ///     This is independent of IsEnabled state.  A panel can be disabled but visible.
        /// </summary>
        public bool IsHitTestVisible
        {
            // Reads the effective value, which defaults to true.
            get { return (bool)GetValue(IsHitTestVisibleProperty); }
            set { SetValue(IsHitTestVisibleProperty, value); }
        }

        /// <summary>
        ///     Whether or not the element renders, hidden still claims layout space.
        /// </summary>
        [Bindable(true), Category("Appearance")]
        public Visibility Visibility
        {
            // Setting it calls OnVisibilityChanged, which invalidates arrange and render but not
            // measure.
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }


        /// <summary>
        ///     Whether or not the Mouse is directly over this element.
        /// </summary>
        public bool IsMouseOver
        {
            // Read-only here; the value changes only when OnMouseEnter or OnMouseLeave writes it
            // through the key.
            get { return (bool)GetValue(IsMouseOverProperty); }
        }

        /// <summary>
        ///  Render Size
        /// </summary>
        public Size RenderSize
        {
            get
            {
                // The getter zeroes the size for Collapsed elements while _size keeps the arranged
                // value: after an arrange to 200x30 and then collapsing, RenderSize gives 0x0 but
                // UpdateRender still arranges with 200x30.
                if (this.Visibility == System.Windows.Controls.Visibility.Collapsed)
                {
                    return new Size(0, 0);
                }
                if (_size == null)
                    return new Size(0, 0);
                else
                    return _size;
            }
            internal set
            {
                // Any size change moves the element's bounds, so the cached hit-test bounds are
                // dropped after the new size is stored.
                _size = value;
                this.InvalidateHitTestBounds(); // Size changed so the bounds are invalid
            }
        }
        /// <summary>
        ///      Flags this element as needing render update or not.
        /// </summary>
        internal bool RenderingDirty
        {
            // Backed by its own bool field, not by a bit of _coreFlags; InvalidateRender sets this
            // field and also the CoreFlags.RenderingDirty bit up the parent chain.
            get { return _renderingDirty; }
            set { _renderingDirty = value; }
        }

        public Vector VisualOffset
        {
            // Set by ArrangeCore from the X and Y of the arrange rectangle, and used with _size
            // when UpdateRender arranges again.
            get { return _visualOffset; }

            internal set
            {
                _visualOffset = value;
                this.InvalidateHitTestBounds(); // VisualOffset changed; the bounds are invalid
            }
        }

        //#end region


        // #region Internal Methods

        internal static void AddHandler(DependencyObject d, RoutedEvent routedEvent, Delegate handler)
        {
            // A null element is rejected in every build, while a null routed event is only
            // asserted in debug builds; in other builds the instance AddHandler throws for it.
            if (d == null)
            {
                throw new ArgumentNullException("d");
            }
            Debug.Assert(routedEvent != null, "RoutedEvent must not be null");

            // UIElement and ContentElement each keep their own handler store, so the call is sent
            // to the matching type; any other DependencyObject is rejected.
            if (d is UIElement)
            {
                UIElement e = (UIElement)d;
                e.AddHandler(routedEvent, handler);
            }
            else if (d is ContentElement)
            {
                ContentElement e = (ContentElement)d;
                e.AddHandler(routedEvent, handler);
            }
            else
            {
                throw new ArgumentException(
                    "Invalid type '" + d.GetType().Name + "', that doesn't implement IInputElement.");
            }
        }

        /// <summary>
        /// Mirrors the static AddHandler: it checks for null, sends the call to the UIElement or
        /// ContentElement overload, and throws for any other type.
        /// </summary>
        internal static void RemoveHandler(DependencyObject d, RoutedEvent routedEvent, Delegate handler)
        {
            if (d == null)
            {
                throw new ArgumentNullException("d");
            }
            Debug.Assert(routedEvent != null, "RoutedEvent must not be null");

            if (d is UIElement)
            {
                UIElement e = (UIElement)d;
                e.RemoveHandler(routedEvent, handler);
            }
            else if (d is ContentElement)
            {
                ContentElement e = (ContentElement)d;
                e.RemoveHandler(routedEvent, handler);
            }
            else
            {
                throw new ArgumentException(
                    "Invalid type '" + d.GetType().Name + "', that doesn't implement IInputElement.");
            }
        }



        // IsMouseCaptured Changed Event
        private static void OnIsMouseCapturedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The assert only runs in debug builds; the call after it assumes the property is
            // registered on UIElement, so d is always one.
            Debug.Assert(d as UIElement != null, "Unabpe to cast 'd' to 'UIElement'.");
            (d as UIElement).RaiseIsMouseCapturedChanged(e);
        }

        // IsMouseCaptured Changed Event
        protected virtual void OnIsMouseCapturedChanged(DependencyPropertyChangedEventArgs e)
        {
        }

        // Helps to fire IsMouseCapturedChanged event.
        private void RaiseIsMouseCapturedChanged(DependencyPropertyChangedEventArgs args)
        {
            // The virtual hook runs before the stored handlers, so a derived class sees the change
            // before outside listeners do.
            OnIsMouseCapturedChanged(args);
            RaiseDependencyPropertyChanged(IsMouseCapturedChangedKey, args);
        }

        // Coerce callback for IsEnabled.
        private static object CoerceIsEnabled(DependencyObject d, object value)
        {
            // Worked case: setting true on a child whose visual parent is a UIElement with
            // IsEnabled false yields false; setting true with no parent, or with a parent that is
            // not a UIElement, yields true; setting false always yields false.
            UIElement element = (UIElement)d;

            if ((bool)value)
            {
                // Only the direct visual parent is checked. Because the parent's own IsEnabled
                // passed through this same coercion, a disabled element further up had already
                // made the parent false when the parent's value was coerced.
                Visual parent = VisualTreeHelper.ParentVisual(element);
                if ((parent as UIElement) == null || (parent as UIElement).IsEnabled)
                {
                    return BooleanBoxes.TrueBox;
                }
                else
                {
                    return BooleanBoxes.FalseBox;
                }
            }
            else
            {
                return BooleanBoxes.FalseBox;
            }
        }

        // Notification when IsFocused changes.
        private static void OnIsFocusedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The focus events are raised as routed events with this element as the source, so
            // they bubble to its ancestors as well.
            UIElement el = (UIElement)d;
            if ((bool)e.NewValue)
            {
                el.RaiseEvent(new RoutedEventArgs(GotFocusEvent, el));
            }
            else
            {
                el.RaiseEvent(new RoutedEventArgs(LostFocusEvent, el));
            }
        }

        // Notification when IsEnabled changes.
        private static void OnIsEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The delegate is copied to a local first, so a handler removed at the same moment
            // cannot leave a null being invoked.
            UIElement el = (UIElement)d;
            DependencyPropertyChangedEventHandler handler = el.IsEnabledChanged;
            if (handler != null)
            {
                handler(el, e);
            }
        }

        // Called when Visibility changes.
        private static void OnVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Layout and drawing run again, so a Collapsed element leaves the layout at once.
            ((UIElement)d).InvalidateVisual();
        }

        internal bool ReadFlag(CoreFlags field)
        {
            // True when any bit of field is set: with _coreFlags at MeasureDirty (0x04), asking
            // for MeasureDirty|ArrangeDirty (0x0C) gives 0x04 & 0x0C = 0x04, so the result is
            // true.
            return (_coreFlags & field) != 0;
        }

        internal void WriteFlag(CoreFlags field, bool value)
        {
            // Sets or clears every bit of field together, leaving all other bits as they were.
            if (value)
            {
                _coreFlags |= field;
            }
            else
            {
                _coreFlags &= ~field;
            }
        }

        internal bool CheckFlagsAnd(CoreFlags field)
        {
            // True only when all bits of field are set: with _coreFlags at 0x04, asking for 0x0C
            // gives 0x04, which is not 0x0C, so the result is false.
            return (_coreFlags & field) == field;
        }

        internal static void PropagateFlags(UIElement element, CoreFlags field)
        {
            // Walks up the visual parents and sets the bit on each one. It stops at the first
            // element that already has it, because its ancestors were marked when it was. Example:
            // C under B under A; invalidating C marks C, B and A; invalidating D, another child of
            // B, marks D and stops at B.
            while (element != null && !element.CheckFlagsAnd(field))
            {
                element.WriteFlag(field, true);
                element = VisualTreeHelper.ParentVisual(element) as UIElement;
            }
        }
        // #endregion Internal Methods

        // #region Protected Methods

        internal virtual bool BlockReverseInheritance()
        {
            // By default nothing blocks reverse inheritance; derived types may override this.
            return false;
        }

        // #endregion Protected Methods

        // #region Public Methods
        // #region public IsMouseCaptured

        /// <summary>
        /// Whether or not the Mouse is captured to this element.
        /// </summary>
        public bool IsMouseCaptured
        {
            get { return (bool)GetValue(IsMouseCapturedProperty); }
        }

        /// <summary>
        /// Attempts to force capture of the Mouse to this element.
        /// </summary>
        /// <returns>
        /// Whether or not the Mouse capture was successful.
        /// </returns>
        public bool CaptureMouse()
        {
            // Returns whatever Mouse.Capture reports, so false means another element kept or took
            // the capture.
            return Mouse.Capture(this);
        }

        /// <summary>
        /// Releases Mouse capture.
        /// </summary>
        public void ReleaseMouseCapture()
        {
            // Capture is cleared only while this element holds it, so releasing here never drops
            // another element's capture.
            if (Mouse.Captured == this)
            {
                Mouse.Capture(null);
            }
        }

        /// <summary>
        /// Adds a handler for the given attached event.
        /// </summary>
        /// <param name="routedEvent">Event that will have the handler attached.</param>
        /// <param name="handler">Event handler to be attached.</param>
        public void AddHandler(RoutedEvent routedEvent, Delegate handler)
        {
            // Handlers added through this overload are not called for events already marked
            // handled.
            AddHandler(routedEvent, handler, false);
        }

        /// <summary>
        /// Adds a handler for the given attached event.
        /// </summary>
        /// <param name="routedEvent">Event that will have the handler attached.</param>
        /// <param name="handler">Event handler to be attached.</param>
        /// <param name="handledEventsToo">If true, the handler will be invoked even if this event
        /// has been handled elsewhere along the route.</param>
        public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)
        {
            // Null arguments and handlers of the wrong delegate type are rejected before the store
            // is touched, so a failed call leaves no partial registration.
            if (routedEvent == null)
            {
                throw new ArgumentNullException("routedEvent");
            }
            if (handler == null)
            {
                throw new ArgumentNullException("handler");
            }
            if (!routedEvent.IsLegalHandler(handler))
            {
                throw new ArgumentException("The routed event handler type '" + handler.GetType().Name + "' is illegal.");
            }

            // The store is created on demand; an element that never gets a handler never allocates
            // one.
            EnsureEventHandlersStore();
            EventHandlersStore.AddRoutedEventHandler(routedEvent, handler, handledEventsToo);

            // The hook runs only after the handler is stored, so an override sees the store
            // already updated.
            OnAddHandler(routedEvent, handler);
        }

        // Guarantees that the _eventHandlersStore object gets created.
        internal void EnsureEventHandlersStore()
        {
            if (_eventHandlersStore == null)
            {
                _eventHandlersStore = new EventHandlersStore();
            }
        }

        public bool Focus()
        {
            // Keyboard.Focus returns the element that ended up focused, and success means it is
            // this element.
            if (Keyboard.Focus(this) == this)
            {
                return true;
            }
            else
            {
                // When keyboard focus fails, a focusable and enabled element is still recorded as
                // the focused element of its focus scope, but only if that scope has none yet; the
                // call still returns false.
                if (Focusable && IsEnabled)
                {
                    DependencyObject scope = FocusManager.GetFocusScope(this);
                    if (FocusManager.GetFocusedElement(scope) == null)
                    {
                        FocusManager.SetFocusedElement(scope, this);
                    }
                }
                return false;
            }
        }

        // Get the parent of the UIElement; none by default.
        internal virtual DependencyObject GetUIParentCore()
        {
            // The base element has no UI parent; BuildRouteHelper walks visual parents for
            // UIElements instead.
            return null;
        }


        public void InvalidateVisual()
        {
            // The arrange bit makes the next UpdateRender arrange again, and InvalidateRender
            // marks rendering dirty and asks the root window to repaint.
            this.InvalidateArrange();
            this.InvalidateRender();
            //
            //  InvalidateMeasure is not called: the real change
            //  in size may not matter because of clipping.
        }

        internal override Rect GetContentBounds()
        {
            // Without drawing content the bounds are empty; otherwise they come from the drawing
            // content itself, with no transform passed.
            if (_drawingContent != null)
            {
                Rect bounds = Rect.Empty;

                // Get the content bounds
                bounds = _drawingContent.GetContentBounds(null);

                return bounds;
            }

            return Rect.Empty;
        }
        // #endregion Public Methods

        // #region Internal Methods

        public void InvalidateArrange()
        {
            // Nothing happens if the element is already marked or is being arranged right now.
            if (!ArrangeDirty)
            {
                if (ArrangeInProgress == false)
                {
                    ArrangeDirty = true; // Prevent recursion

                    // Propagation starts at the parent because this element's bit was just set.
                    // Unlike InvalidateMeasure and InvalidateRender, the root window is not asked
                    // to repaint here.
                    UIElement.PropagateFlags(VisualTreeHelper.ParentVisual(this) as UIElement, CoreFlags.ArrangeDirty);
                }
            }
        }

        public override void InvalidateMeasure()
        {
            // Follows the InvalidateArrange pattern: it skips work when the element is already
            // marked or is being measured right now.
            if (!MeasureDirty)
            {
                if (MeasureInProgress == false)
                {
                    MeasureDirty = true;

                    UIElement.PropagateFlags(VisualTreeHelper.ParentVisual(this) as UIElement, CoreFlags.MeasureDirty);

                    // Elements not yet attached under a root window are only marked; no repaint is
                    // requested.
                    WindowBase rootWindow = VisualTreeHelper.RootWindow(this);
                    if (rootWindow != null)
                    {
                        rootWindow.Invalidatate();
                    }
                }
            }
        }

        public void InvalidateRender()
        {
            // Skips work when rendering is already marked dirty or when the RenderingInProgress
            // bit is set.
            if (!RenderingDirty)
            {
                if (RenderingInProgress == false)
                {
                    RenderingDirty = true;

                    // Propagation starts at this element, so the CoreFlags.RenderingDirty bit
                    // lands on this element and on each ancestor up to the first that already has
                    // it.
                    UIElement.PropagateFlags(this, CoreFlags.RenderingDirty);

                    WindowBase rootWindow = VisualTreeHelper.RootWindow(this);
                    if (rootWindow != null)
                    {
                        rootWindow.Invalidatate();
                    }
                }
            }
        }

        /// <summary>
        /// Measure runs first with the slot size, then ArrangeCore runs; each step is guarded by
        /// its own in-progress flag and reset in a finally block.
        /// </summary>
        public void Arrange(Rect finalRect)
        {
            // Skipped when Arrange is reached from inside a Measure of this element, because
            // Measure would ignore the nested call anyway.
            if (!MeasureInProgress)
            {
                try
                {
                    MeasureDuringArrange = true;

                    Size layoutSlotSize = finalRect.Size;
                    Measure(layoutSlotSize);
                }
                finally
                {
                    MeasureDuringArrange = false;
                }
            }

            // A nested Arrange on the same element while ArrangeCore runs does nothing.
            if (!ArrangeInProgress)
            {
                try
                {
                    ArrangeInProgress = true;
                    this.ArrangeCore(finalRect);
                }
                finally
                {
                    ArrangeInProgress = false;
                }
            }
        }

        protected virtual void ArrangeCore(Rect finalRect)
        {
            // The old size is read through the RenderSize getter, so a Collapsed element counts as
            // 0x0 in the comparisons below.
            Size oldSize      = RenderSize;
            Vector oldVisualOffset = VisualOffset;
            try
            {
                // Each of these setters drops the cached hit-test bounds.
                RenderSize = finalRect.Size;
                VisualOffset = new Vector(finalRect.X, finalRect.Y);
                ArrangeDirty = false;
            }
            finally
            {
            }

            // notify rendering system if arrange operation moved element or changed element RenderSize
            if(RenderSize.Width  != oldSize.Width  ||
               RenderSize.Height != oldSize.Height ||
               VisualOffset.X    != oldVisualOffset.X ||
               VisualOffset.Y    != oldVisualOffset.Y)
            {
                //
                // Arrange may change the visual offset or the render size
                // of the element, so rendering is invalidated here.
                //
                this.InvalidateRender();
            }
            // notify derived classes via virtual method if RenderSize changes
            if (RenderSize.Width  != oldSize.Width  || RenderSize.Height != oldSize.Height)
            {
                // Example: old size 100x50 and new slot 100x60 gives a width-changed value of
                // false and a height-changed value of true; the offset test above is passed as
                // well, so rendering was already invalidated.
                SizeChangedInfo info = new SizeChangedInfo(this, RenderSize, !(RenderSize.Width == oldSize.Width), !(RenderSize.Height == oldSize.Height));
                OnRenderSizeChanged(info);
            }
        }
        // #endregion Internal Methods

        // #region Public Methods

        public void Measure(Size availableSize)
        {
            // A Measure call while this element is already measuring is ignored and leaves
            // _desiredSize unchanged.
            if (!MeasureInProgress)
            {
                try
                {
                    MeasureInProgress = true;

                    // _desiredSize is only written after MeasureCore returns, so if MeasureCore
                    // throws it keeps its previous value while the finally block still clears the
                    // flag.
                    Size m = MeasureCore(availableSize);
                    _desiredSize = m;

                }
                finally
                {
                    MeasureInProgress = false;
                }
            }
        }


        protected virtual Size MeasureCore(Size availableSize)
        {
            // The base element wants no space; overrides return their own size and must clear
            // MeasureDirty themselves if they do not call this.
            Size s = new Size(0, 0);
            MeasureDirty = false;
            NeverMeasured = false;
            return s;
        }
        // #endregion Public Methods

        // #region Internal Methods

        public void RaiseEvent(RoutedEventArgs e)
        {

            // A null argument is rejected here before any route is built.
            if (e == null)
            {
                throw new ArgumentNullException("e");
            }

            RaiseEventImpl(this, e);
        }
       // Determines routing strategy and raises the event on this element.
        internal static void RaiseEventImpl(DependencyObject sender, RoutedEventArgs e)
        {
            // The route is created for the event carried in the arguments, so one set of arguments
            // cannot be routed as another event.
            EventRoute route = new EventRoute(e.RoutedEvent);

            // Source is set to the raising element for the time the handlers run.
            e.Source = sender;

            // The route starts at OriginalSource when that is a DependencyObject, otherwise at the
            // raising element.
            DependencyObject target = e.OriginalSource is DependencyObject ? (DependencyObject)e.OriginalSource : (DependencyObject)e.Source;

            //
            // Build the event route.
            BuildRouteHelper(target, route, e);

            //
            // Invoke handlers and route event.
            //
            route.InvokeHandlers(route, e);

            // Once all handlers have run, Source is set back to OriginalSource, so the arguments
            // no longer point at the raising element.
            e.Source = e.OriginalSource;
        }

        internal static void BuildRouteHelper(DependencyObject invocationTarget, EventRoute route, RoutedEventArgs e)
        {
            // The event bubbles: the target's handlers come first, then those of each parent up to
            // the root window.
            DependencyObject d = invocationTarget;
            // The walk ends at the first element that has no parent or that is neither a UIElement
            // nor a ContentElement.
            while (d != null)
            {
                UIElement uiElement = d as UIElement;
                ContentElement contentElement = d as ContentElement;
                if (uiElement != null)
                {
                    // The element's store may be null when no handler was ever added.
                    route.AddHandlers(uiElement, uiElement.EventHandlersStore);
                    d = VisualTreeHelper.ParentVisual(uiElement);
                }
                else if (contentElement != null)
                {
                    route.AddHandlers(contentElement, contentElement.EventHandlersStore);
                    // Content elements go up through their UI parent rather than the visual tree.
                    d = contentElement.GetUIParent();
                }
                else
                {
                    d = null;
                }
            }
        }
        // #endregion Internal Methods

        internal virtual void UpdateRender()
        {
            // A dirty or never-arranged element is arranged before drawing, which also measures
            // it, so OnRender sees the new RenderSize.
            if (ArrangeDirty || NeverArranged)
            {
                // The rectangle comes from _visualOffset and _size directly, so the element is
                // arranged again in its current slot even when it is Collapsed.
                Arrange(new Rect(_visualOffset.X, _visualOffset.Y, _size.Width, _size.Height));
            }
            // Old commands are cleared first, so OnRender records into empty content instead of
            // adding to the previous frame.
            _drawingContent.Clear();
            Vector aggregateOffsets = this.AggregateVisualOffsets();
            Size size = RenderSize;
            // The context carries the element's combined offsets and its RenderSize, which is 0x0
            // for a Collapsed element.
            RenderContext rc = new RenderContext(aggregateOffsets, size);
            OnRender(rc);
        }

        protected virtual void OnRender(RenderContext rc)
        {
        }

        public virtual void UpdateShade()
        {
            // Content is rebuilt only when RenderingDirty is set; otherwise the content recorded
            // earlier is played again.
            if (RenderingDirty)
            {
                UpdateRender();
            }
            // A new DrawingContext is made on every call; the base OnShade does not use it.
            OnShade(new DrawingContext());
        }

        /// <summary>
        /// Empty hook called after a routed handler is stored; derived types override it to react.
        /// </summary>
        internal virtual void OnAddHandler(RoutedEvent routedEvent, Delegate handler)
        {
        }

        /// <summary>
        /// Empty hook called after a routed handler is removed from an existing store.
        /// </summary>
        internal virtual void OnRemoveHandler(RoutedEvent routedEvent, Delegate handler)
        {
        }

        protected virtual void OnShade(DrawingContext dc)
        {
            // Plays back whatever OnRender recorded during the last UpdateRender.
            if (_drawingContent != null)
            {
                _drawingContent.Play();
            }
        }

        // Called when the RenderSize property changes.
        protected internal virtual void OnRenderSizeChanged(SizeChangedInfo info)
        {
        }

        public virtual void OnMouseDown(MouseButtonEventArgs e)
        {
            // The pattern repeats in each input method below: the event delegate is copied to a
            // local and invoked only when a handler is attached, with this element as the sender.
            MouseButtonEventHandler handler = MouseDown;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnMouseEnter(MouseEventArgs e)
        {
            // IsMouseOver is read-only, so it can only be written through its key.
            SetValue(IsMouseOverPropertyKey, true);
            FrameworkElement element = this as FrameworkElement;
            if (element != null)
            {
                Style style = element.Style;
                // Trigger handling only applies to a FrameworkElement whose Style has a TargetType
                // matching its actual type.
                if (style != null && style.TargetType != null)
                {
                    if (style.TargetType.IsAssignableFrom(this.GetType()))
                    {
                        bool needUpdate = false;
                        bool needRender = false;
                        // The trigger counts as active whenever its property has a defined value
                        // on this element; the trigger's own value is not compared.
                        for (int i = 0; i < style.Triggers.Count; i++)
                        {
                            Trigger trigger = style.Triggers[i] as Trigger;
                            DependencyProperty key = trigger != null ? trigger.Property : null;
                            if (key != null)
                            {
                                object o = GetValue(key);
                                if (o != DependencyObject.UndefinedPropertyValue)
                                {
                                    // For an active trigger every setter of the style is applied,
                                    // not only setters owned by the trigger.
                                    for (int j = 0; j < style.Setters.Count; j++)
                                    {
                                        DependencyProperty setValueKey = style.Setters[j].Property;
                                        if (setValueKey != null)
                                        {
                                            // Each setter's current value is saved as a restore
                                            // action appended to the trigger's ExitActions. The
                                            // list belongs to the shared Style, so the saved
                                            // values live on the style and not on this element.
                                            // With setters Background then Foreground, the saved
                                            // values sit at indexes 0 and 1.
                                            DefaultRestoreAction restoreAction = new DefaultRestoreAction(GetValue(setValueKey));
                                            style.Triggers[i].ExitActions.Add(restoreAction);
                                            SetValue(setValueKey, style.Setters[j].Value);
                                            needUpdate = true;
                                            PropertyMetadata metadata = setValueKey.GetMetadata(this.GetType());
                                            FrameworkPropertyMetadata frameworkMetadata = metadata as FrameworkPropertyMetadata;
                                            // A repaint is wanted only when a changed property's
                                            // metadata for this type says it affects rendering.
                                            if (frameworkMetadata != null && frameworkMetadata.AffectsRender)
                                            {
                                                needRender = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The root window is asked to repaint only when a setter was applied and
                        // at least one of them affects rendering.
                        if (needUpdate && needRender)
                        {
                            WindowBase rootWindow = VisualTreeHelper.RootWindow(this);
                            if (rootWindow != null)
                            {
                                rootWindow.Invalidatate();
                            }
                        }
                    }
                }
            }
            // The MouseEnter event is raised after the style values have been applied, so handlers
            // see the applied values.
            MouseEventHandler handler = MouseEnter;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnMouseLeave(MouseEventArgs e)
        {
            // Clears IsMouseOver, then undoes the setter values that OnMouseEnter applied.
            SetValue(IsMouseOverPropertyKey, false);
            FrameworkElement element = this as FrameworkElement;
            if (element != null)
            {
                Style style = element.Style;
                if (style != null && style.TargetType != null)
                {
                    if (style.TargetType.IsAssignableFrom(this.GetType()))
                    {
                        bool needUpdate = false;
                        bool needRender = false;
                        for (int i = 0; i < style.Triggers.Count; i++)
                        {
                            Trigger trigger = style.Triggers[i] as Trigger;
                            DependencyProperty key = trigger != null ? trigger.Property : null;
                            if (key != null)
                            {
                                object o = GetValue(key);
                                if (o != DependencyObject.UndefinedPropertyValue)
                                {
                                    for (int j = 0; j < style.Setters.Count; j++)
                                    {
                                        DependencyProperty setValueKey = style.Setters[j].Property;
                                        if (setValueKey != null)
                                        {
                                            // The values saved on enter are used up from the
                                            // front: setter 0 takes ExitActions[0], which is then
                                            // removed, so setter 1 finds its own saved value at
                                            // index 0. This matches the order OnMouseEnter
                                            // appended them.
                                            DefaultRestoreAction restoreAction = style.Triggers[i].ExitActions.Count > 0 ? style.Triggers[i].ExitActions[0] as DefaultRestoreAction : null;
                                            if (restoreAction != null)
                                            {
                                                SetValue(setValueKey, restoreAction.RestoreValue);
                                                style.Triggers[i].ExitActions.Remove(restoreAction);
                                                needUpdate = true;
                                            }
                                            // The render check runs even when nothing was
                                            // restored, but a repaint also needs a restore,
                                            // because needUpdate must be true too.
                                            PropertyMetadata metadata = setValueKey.GetMetadata(this.GetType());
                                            FrameworkPropertyMetadata frameworkMetadata = metadata as FrameworkPropertyMetadata;
                                            if (frameworkMetadata != null && frameworkMetadata.AffectsRender)
                                            {
                                                needRender = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (needUpdate && needRender)
                        {
                            WindowBase rootWindow = VisualTreeHelper.RootWindow(this);
                            if (rootWindow != null)
                            {
                                rootWindow.Invalidatate();
                            }
                        }
                    }
                }
            }
            // The MouseLeave event is raised after the saved values have been restored.
            MouseEventHandler handler = MouseLeave;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnMouseMove(MouseEventArgs e)
        {
            MouseEventHandler handler = MouseMove;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            MouseButtonEventHandler handler = MouseLeftButtonDown;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            MouseButtonEventHandler handler = MouseRightButtonDown;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            MouseButtonEventHandler handler = MouseLeftButtonUp;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnMouseRightButtonUp(MouseButtonEventArgs e)
        {
            MouseButtonEventHandler handler = MouseRightButtonUp;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnMouseUp(MouseButtonEventArgs e)
        {
            MouseButtonEventHandler handler = MouseUp;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnPreviewKeyDown(KeyEventArgs e)
        {
            KeyEventHandler handler = PreviewKeyDown;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnKeyDown(KeyEventArgs e)
        {
            KeyEventHandler handler = KeyDown;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnPreviewKeyUp(KeyEventArgs e)
        {
            KeyEventHandler handler = PreviewKeyUp;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnKeyUp(KeyEventArgs e)
        {
            KeyEventHandler handler = KeyUp;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnKeyPress(KeyPressEventArgs e)
        {
            KeyPressEventHandler handler = KeyPress;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Empty hook for derived types, called by RaiseIsKeyboardFocusedChanged before the stored
        /// handlers run.
        /// </summary>
        protected virtual void OnIsKeyboardFocusedChanged(DependencyPropertyChangedEventArgs e)
        {
        }

        protected virtual void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
        }
        // #endregion Public Methods

        // #region Internal Methods

        public void RaiseGotFocus()
        {
            // Raises GotFocus routed from this element, the same event that OnIsFocusedChanged
            // raises when IsFocused becomes true.
            RaiseEvent(new RoutedEventArgs(GotFocusEvent, this));
        }

        public void RaiseLostFocus()
        {
            // Raises LostFocus routed from this element.
            RaiseEvent(new RoutedEventArgs(LostFocusEvent, this));
        }


        // Helps to fire IsKeyboardFocusChanged event.
        private void RaiseIsKeyboardFocusedChanged(DependencyPropertyChangedEventArgs args)
        {
            // The hook runs before the handlers stored under IsKeyboardFocusedChangedKey,
            // following the same order as the mouse-capture change.
            OnIsKeyboardFocusedChanged(args);
            RaiseDependencyPropertyChanged(IsKeyboardFocusedChangedKey, args);
        }

        // Helps to fire IsKeyboardFocusWithinChanged event.
        internal void RaiseIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs args)
        {
            // Same order as above: the virtual hook first, then the handlers stored under
            // IsKeyboardFocusWithinChangedKey.
            OnIsKeyboardFocusWithinChanged(args);
            RaiseDependencyPropertyChanged(IsKeyboardFocusWithinChangedKey, args);
        }


        private void RaiseDependencyPropertyChanged(EventPrivateKey key, DependencyPropertyChangedEventArgs args)
        {
            // With no store there can be no handlers, so nothing is raised and no store is
            // created.
            EventHandlersStore store = EventHandlersStore;
            if (store == null)
                return;
            // The store gives back the delegate kept under this key, and it is invoked as a
            // property-change handler with this element as the sender.
            Delegate handler = store[key];
            if (handler != null)
            {
                ((DependencyPropertyChangedEventHandler)handler)(this, args);
            }
        }

        // #endregion Internal Methods

        public void RemoveHandler(RoutedEvent routedEvent, Delegate handler)
        {
            if (routedEvent == null)
            {
                throw new ArgumentNullException("routedEvent");
            }
            if (handler == null)
            {
                throw new ArgumentNullException("handler");
            }
            if (!routedEvent.IsLegalHandler(handler))
            {
                throw new ArgumentException("The routed event handler type '" + handler.GetType().Name + "' is illegal.");
            }
            // The arguments are checked even when no store exists; in that case nothing is removed
            // and OnRemoveHandler is not called.
            EventHandlersStore store = EventHandlersStore;
            if (store != null)
            {
                store.RemoveRoutedEventHandler(routedEvent, handler);
                OnRemoveHandler(routedEvent, handler);
            }
        }

        /// <summary>
        /// Each member other than None is a distinct single bit, so several can be combined with |
        /// and tested with ReadFlag (any bit) or CheckFlagsAnd (all bits).
        /// </summary>
        [Flags]
        public enum CoreFlags : uint
        {
            None = 0x00000000,
            MeasureDirty = 0x00000004,
            ArrangeDirty = 0x00000008,
            MeasureInProgress = 0x00000010,
            ArrangeInProgress = 0x00000020,
            NeverMeasured = 0x00000040,
            NeverArranged = 0x00000080,
            MeasureDuringArrange = 0x00000100,
            RenderingDirty = 0x00000200,
            /// <summary>
            /// Still a single bit of its own; it is set apart from the others only by its higher
            /// position.
            /// </summary>
            RenderingInProgress = 0x00100000,
            IsKeyboardFocusWithinCache = 0x00000400,
            IsKeyboardFocusWithinChanged = 0x00000800,
            IsMouseOverCache = 0x00001000,
            IsMouseOverChanged = 0x00002000,
            IsMouseCaptureWithinCache = 0x00004000,
            IsMouseCaptureWithinChanged = 0x00008000,
            IsStylusOverCache = 0x00010000,
            IsStylusOverChanged = 0x00020000,
            IsStylusCaptureWithinCache = 0x00040000,
            IsStylusCaptureWithinChanged = 0x00080000
        }

        // #region Private fields

        internal CoreFlags _coreFlags = CoreFlags.None;
        /// <summary>
        /// Created on demand by EnsureEventHandlersStore and shared by the CLR change events and
        /// the routed events.
        /// </summary>
        private EventHandlersStore _eventHandlersStore;
        /// <summary>
        /// Written only by Measure from MeasureCore's result and read through DesiredSize.
        /// </summary>
        protected Size _desiredSize;
        /// <summary>
        /// Backing value of RenderSize, set by ArrangeCore; UpdateRender reads it directly to
        /// arrange again.
        /// </summary>
        protected Size _size;
        /// <summary>
        /// Backing value of VisualOffset, set by ArrangeCore from the X and Y of the arrange
        /// rectangle.
        /// </summary>
        protected Vector _visualOffset;
        /// <summary>
        /// Each element gets its own drawing content: UpdateRender clears it, OnRender fills it and
        /// OnShade plays it.
        /// </summary>
        protected IDrawingContent _drawingContent = new DrawingContent();
        /// <summary>
        /// Backing value of RenderingDirty, set to true by InvalidateRender and checked by
        /// UpdateShade.
        /// </summary>
        private bool _renderingDirty;

        // #endregion Private fields
    }
}
