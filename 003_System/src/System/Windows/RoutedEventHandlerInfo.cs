namespace System.Windows
{
  /// <summary>
  /// Provides peeked at information about a handler (used with PeekRoutedEventHandlers).
  /// </summary>
  public struct RoutedEventHandlerInfo
  {
    /// <summary>
    /// The handler delegate.
    /// </summary>
    private Delegate _handler;

    /// <summary>
    ///事件的处理程序，将处理标记为已处理的路由事件。
    /// </summary>
    /// <para>将此值设置为 true 表示您要获取先前已被标记为由另一个事件处理程序处理的路由事件的通知。默认值为 false。</para>
    private bool _handledEventsToo;

    /// <summary>
    /// Initializes a new instance of the <see cref="RoutedEventHandlerInfo"/> class.
    /// </summary>
    /// <param name="handler">The handler.</param>
    /// <param name="handledEventsToo">if set to <c>true</c> [handled events too].</param>
    public RoutedEventHandlerInfo(Delegate handler, bool handledEventsToo)
    {
      // The handler is not checked, and may be null. A default instance has a null Handler and a
      // false flag.
      _handler = handler;
      // When true, the handler still runs for routed events already marked handled by another
      // handler. The default is false.
      _handledEventsToo = handledEventsToo;
    }

    /// <summary>
    /// Gets handler.
    /// </summary>
    public Delegate Handler
    {
      get
      {
        return _handler;
      }
    }

    /// <summary>
    /// Gets a value indicating whether to invoke handled events too.
    /// </summary>
    public bool InvokeHandledEventsToo
    {
      get
      {
        return _handledEventsToo;
      }
    }
  }
}
