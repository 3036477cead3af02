/*
 * Gives a dependency object a per-instance store of event handlers, a bit set of core flags and a
 * parent reference. The store is created only when a handler is first added; the remove and raise
 * paths return early while it is still null. Property-changed events are stored under private keys
 * and routed events under their RoutedEvent, both in the same store. Keyboard focus notifications
 * first call a virtual hook and then invoke any handler stored under the matching key. Focusable
 * reuses UIElement's property with a false default.
 */
using System;
using System.Collections.Generic;
using MS.Internal.KnownBoxes;
using System.ComponentModel;
using System.Windows.Controls;

namespace System.Windows
{
public class ContentElement : DependencyObject, IInputElement
{
    //-------------------------------------------------------------------
    //
    //  Public Events
    //
    //--------------------------------------------------------------------

#region Public Events

    /// <summary>
    ///     In ContentElement this is now only valid if IsEnabled has changed.
    /// </summary>
    public event DependencyPropertyChangedEventHandler IsEnabledChanged
    {
        // Adding creates the store on first use, while removing before any add does nothing
        // because EventHandlersStoreRemove returns when the store is null.
        add { EventHandlersStoreAdd( UIElement.IsEnabledChangedKey, value ); }
        remove { EventHandlersStoreRemove( UIElement.IsEnabledChangedKey, value ); }
    }

    /// <summary>
    ///     In ContentElement this is now only valid if Focusable has changed.
    /// </summary>
    ///

    public static readonly DependencyProperty FocusableProperty;

    /// <summary>
    /// The static constructor runs before any ContentElement member is used, so FocusableProperty
    /// is assigned before any instance reads or writes Focusable.
    /// </summary>
    static ContentElement()
    {
        UIPropertyMetadata metadata = new UIPropertyMetadata(
                BooleanBoxes.FalseBox, // Default value,
                new PropertyChangedCallback(OnFocusableChanged));

        // AddOwner shares UIElement's Focusable property instead of registering a new one, so one
        // DependencyProperty identity serves both types, while this metadata gives ContentElement
        // a false default and the OnFocusableChanged callback.
        FocusableProperty = UIElement.FocusableProperty.AddOwner(
                typeof(ContentElement), // Owner class
                metadata);              // Default metadata
    }


    public event DependencyPropertyChangedEventHandler FocusableChanged
    {
        add { EventHandlersStoreAdd(UIElement.FocusableChangedKey, value); }
        remove { EventHandlersStoreRemove(UIElement.FocusableChangedKey, value); }
    }
#endregion Public Events

    //-------------------------------------------------------------------
    //
    //  Internal Properties and Methods
    //
    //--------------------------------------------------------------------

#region Internal Methods

    internal bool ReadFlag(UIElement.CoreFlags field)
    {
        // True when any bit of field is set; for a field combining two flags, one set bit is
        // enough.
        return (_coreFlags & field) != 0;
    }

    /// <summary>
    /// Sets or clears exactly the bits in field and leaves every other bit of _coreFlags unchanged.
    /// </summary>
    internal void WriteFlag(UIElement.CoreFlags field, bool value)
    {
        if (value)
        {
            _coreFlags |= field;
        }
        else
        {
            // ~field keeps all bits except those in field, so clearing one flag cannot touch the
            // others.
            _coreFlags &= (~field);
        }
    }

    /// <summary>
    /// The base answer is always false; only an override can change it.
    /// </summary>
    internal virtual bool BlockReverseInheritance()
    {
        return false;
    }

    internal EventHandlersStore EventHandlersStore { get { return _eventHandlersStore; } }

#endregion Internal Methods

    /// <summary>
    ///     Gets or sets whether this element can receive focus.
    /// </summary>
    [Category("Appearance")]
    public bool Focusable
    {
        get { return (bool) GetValue(FocusableProperty);  }
        set { SetValue(FocusableProperty, value); }
    }

    [Bindable(true)]
    [Category("Appearance")]

    public bool IsEnabled
    {
        // Always false here; it is not backed by a dependency property or by _coreFlags.
        get { return false; }
    }

    [Bindable(true)]
    [Category("Appearance")]
    [Browsable(false), ReadOnly(true)]
    public bool IsMouseOver
    {
        get { return false; }
    }

#region Public Methods

    public bool IsKeyboardFocusWithin
    {
        get { return false; }
    }

#endregion Public Methods

    //------------------------------------------------------

    #region Protected Methods
    protected virtual void OnIsKeyboardFocusedChanged(DependencyPropertyChangedEventArgs e)
    {
    }

    protected virtual void OnIsKeyboardFocusWithinChanged(
        DependencyPropertyChangedEventArgs e)
    {
    }
#endregion Protected Methods

    private static void OnFocusableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ContentElement c = (ContentElement)d;
    }
#region Private Methods

    internal DependencyObject Parent
    {
        get { return _parent; }
    }

    /// <summary>
    /// Bit set read and written only through ReadFlag and WriteFlag, starting with no flags set.
    /// </summary>
    internal UIElement.CoreFlags _coreFlags = UIElement.CoreFlags.None;

    /// <summary>
    /// Exposed through Parent, which GetUIParentCore returns by default.
    /// </summary>
    internal DependencyObject _parent;

    /// <summary>
    /// Stays null until a handler is added, so every reader in this class checks it for null first.
    /// </summary>
    private EventHandlersStore _eventHandlersStore;

    /// <summary>
    /// Called when IsKeyboardFocused changes on any element within our subtree.
    /// Raise corresponding events on current element
    /// </summary>
    private void RaiseIsKeyboardFocusedChanged(DependencyPropertyChangedEventArgs args)
    {
        // The virtual hook runs before the stored handlers, so a subclass sees the change before
        // outside subscribers do.
        OnIsKeyboardFocusedChanged(args);
        RaiseDependencyPropertyChanged(UIElement.IsKeyboardFocusedChangedKey, args);
    }

    /// <summary>
    /// Called when IsFocusWithin changes on any element within our subtree.
    /// Raise corresponding events on current element
    /// </summary>
    internal void RaiseIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs args)
    {
        OnIsKeyboardFocusWithinChanged(args);
        RaiseDependencyPropertyChanged(UIElement.IsKeyboardFocusWithinChangedKey, args);
    }
#endregion Private Methods

    /// <summary>
    /// Looks up the delegate stored under key; with no store or no entry nothing is raised. The
    /// cast holds because the event accessors only store DependencyPropertyChangedEventHandler
    /// delegates under these keys.
    /// </summary>
    private void RaiseDependencyPropertyChanged(EventPrivateKey key, DependencyPropertyChangedEventArgs args)
    {
        EventHandlersStore store = EventHandlersStore;
        if (store == null) return;

        Delegate handler = store[key];
        if (handler != null)
            ((DependencyPropertyChangedEventHandler)handler)(this, args);
    }

#region Event Registration Helpers

    public void AddHandler(RoutedEvent routedEvent, Delegate handler)
    {
        // Defaults handledEventsToo to false, so the handler is stored for unhandled events only.
        AddHandler(routedEvent, handler, false);
    }

    public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)
    {
        if(routedEvent == null)
        {
            throw new ArgumentNullException("routedEvent");
        }

        if (handler == null)
        {
            throw new ArgumentNullException("handler");
        }
        
        // All checks run before the store is created, so a rejected handler never causes a store
        // to be allocated.
        if(!routedEvent.IsLegalHandler(handler))
        {
            throw new ArgumentException("The routed event handler type '" + handler.GetType().Name + "' is illegal.");
        }

        EnsureEventHandlersStore();
        EventHandlersStore.AddRoutedEventHandler(routedEvent, handler, handledEventsToo);
        
        // OnAddHandler runs only after the handler is stored, letting overrides react to a
        // completed registration.
        OnAddHandler(routedEvent, handler);
    }

    public void RemoveHandler(RoutedEvent routedEvent, Delegate handler)
    {
        if(routedEvent == null)
        {
            throw new ArgumentNullException("routedEvent");
        }

        if (handler == null)
        {
            throw new ArgumentNullException("handler");
        }
        
        if(!routedEvent.IsLegalHandler(handler))
        {
            throw new ArgumentException("The routed event handler type '" + handler.GetType().Name + "' is illegal.");
        }

        EventHandlersStore store = EventHandlersStore;
        // With no store there is nothing to remove, and OnRemoveHandler is not called.
        if (store == null) return;

        store.RemoveRoutedEventHandler(routedEvent, handler);
        OnRemoveHandler(routedEvent, handler);
    }
#endregion Event Registration Helpers

    internal virtual DependencyObject GetUIParentCore()
    {
        return Parent;
    }

    internal void EnsureEventHandlersStore()
    {
        if(_eventHandlersStore == null)
        {
            _eventHandlersStore = new EventHandlersStore();
        }
    }

    internal DependencyObject GetUIParent()
    {
        return GetUIParent(false);
    }

    /// <summary>
    /// Both overloads end at GetUIParentCore, which by default returns Parent.
    /// </summary>
    internal DependencyObject GetUIParent(bool continuePastVisualTree)
    {
        return GetUIParentCore();
    }

#region EventsHelper

    internal virtual void OnAddHandler(RoutedEvent routedEvent, Delegate handler)
    {
    }

    internal virtual void OnRemoveHandler(RoutedEvent routedEvent, Delegate handler)
    {
    }

    internal void EventHandlersStoreAdd(EventPrivateKey key, Delegate handler)
    {
        EnsureEventHandlersStore();
        // EnsureEventHandlersStore guarantees the property is non-null here.
        EventHandlersStore.Add(key, handler);
    }

    internal void EventHandlersStoreRemove(EventPrivateKey key, Delegate handler)
    {
        EventHandlersStore store = EventHandlersStore;
        if (store == null) return;

        store.Remove(key, handler);
    }
#endregion EventsHelper

}
}
