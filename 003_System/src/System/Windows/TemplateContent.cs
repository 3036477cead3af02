/*
 * Parses a XAML string into a tree of Node objects, each holding an element name, its attributes
 * and its child nodes. The constructor unescapes quotes and parses at once, so Root is ready after
 * construction. Parse builds the top node and ParseSub recurses through its descendants, skipping
 * comments.
 */
using System.Collections.Generic;
using System.Xml;

namespace System.Windows
{
	public class TemplateContent
	{
		private string _xaml;
		private Node _root;
		
		
		private TemplateContent()
		{

		}
		
		public TemplateContent(string xaml)
		{
			// Turns &quot; entities into literal quotes before parsing, so markup passed with
			// escaped attribute quotes still loads.
			_xaml = xaml.Replace("&quot;", "\"");			
			Parse();
		}
		
		public Node Root
		{
			get{ return _root; }
		}
		

		
		
		private void Parse()
		{
			_root = null;
			// Empty markup leaves Root null.
			if(string.IsNullOrEmpty(_xaml)) return;
			XmlDocument doc = new XmlDocument();
			// External references are left unresolved while loading.
			doc.XmlResolver = null;
			doc.LoadXml(_xaml);
			foreach(XmlNode node_top in doc.ChildNodes)
			{
				if(node_top.Name != "#comment")
				{
					// Each non-comment top-level node replaces _root, so the last one is kept.
					_root = new Node();
					_root.TargetType = node_top.Name;
					// A declaration or text node has no attributes.
					if(node_top.Attributes != null)
					foreach(XmlAttribute attrib in node_top.Attributes)
					{
						_root.Attributes.Add(attrib.Name, attrib.Value);
					}
					foreach(XmlNode node in node_top.ChildNodes)
					{
						ParseSub(_root, node);
					}
				}
			}
		}
		
		private void ParseSub(Node parent, XmlNode node)
		{
			if(parent == null || node == null) return;
			
			if(node.Name != "#comment")
			{				
				Node n = new Node();
				parent.Children.Add(n);
				
				// Text nodes become nodes named #text, and their text itself is not stored.
				n.TargetType = node.Name;
				if(node.Attributes != null)
				foreach(XmlAttribute attrib in node.Attributes)
				{
					n.Attributes.Add(attrib.Name, attrib.Value);
				}
				
				foreach(XmlNode sub in node.ChildNodes)
				{
					ParseSub(n, sub);
				}
			}
		}

		
		
		
		
		
		
		public class Node
		{
			public string TargetType;
			public List<Node> Children = new List<Node>();
			public TranslationDictionary Attributes = new TranslationDictionary();
		}
	}
}
