using System.Windows.Input.Platform;

namespace System.Windows.Input
{
	#region NamespaceDoc
	/// <summary>
	/// 	<para>The System.Windows.Input namespace provides command-related
	/// classes and input-related classes (both device-specific and
	/// logical).</para>
	///
	///     <para>Input is the means by which a user directs an application. Input
	/// occurs through human interface devices, such as keyboards and mice. Any
	/// part of an application may want to receive input, and different
	/// applications processes can communicate between themselves with input. WPF
	/// device input classes reside in this namespace and accommodate delivery of
	/// input that occurs when a UIElement, ContentElement, or ContextElement
	/// instance in the presentation space has focus.</para>
	///
	/// <para>The System.Windows.Input namespace also specifies commanding as a
	/// mechanism that extends the notion of input. Commanding provides a layer of
	/// indirection between a piece of input mechanics, such as clicking or
	/// pressing a hotkey, to an action, such as copying, pasting, or executing an
	/// application. Commanding separates the semantics of an input action from
	/// the concrete actions themselves. </para>
	/// </summary>
	///
	internal class NamespaceDoc
	{
	}
	#endregion NamespaceDoc
}
