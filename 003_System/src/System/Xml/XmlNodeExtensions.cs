using System.Xml;

namespace System.Xml
{
	/// <summary>
	/// Extension methods for System.Xml.XmlNode.
	/// </summary>
	public static class XmlNodeExtensions
	{
		/// <summary>
		/// Returns a specified attribute value, or a fallback value otherwise.
		/// </summary>
		public static string AttributeValue(this XmlNode node, string name, string fallbackValue)
		{
			if (node == null || node.Attributes == null)
				return fallbackValue;
			// Matches the qualified attribute name, so a prefixed attribute needs its prefix here.
			return node.Attributes[name] != null ? node.Attributes[name].Value : fallbackValue;
		}

		/// <summary>
		/// Returns a specified attribute by its local name value, or a fallback value otherwise.
		/// </summary>
		public static string AttributeValueLocal(this XmlNode node, string localName, string fallbackValue)
		{
			// Non-element nodes have no attribute collection and fall back instead of throwing.
			if (node == null || node.Attributes == null)
				return fallbackValue;
			// Namespace is ignored. When several attributes share the local name, the first in
			// document order wins.
			foreach (XmlAttribute attr in node.Attributes)
				if (attr.LocalName == localName)
					return attr.Value;
			return fallbackValue;
		}

		/// <summary>
		/// Returns the first child node that matches the specified name.
		/// </summary>
		public static XmlNode FirstChildOfTypeName(this XmlNode node, string typeName)
		{
			// Compares the qualified Name of direct children only, without descending. Returns
			// null when none match.
			foreach (XmlNode child in node.ChildNodes)
				if (child.Name == typeName)
					return child;
			return null;
		}
	}

}
