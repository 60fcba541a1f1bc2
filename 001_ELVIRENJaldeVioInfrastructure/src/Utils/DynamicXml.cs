/*
 * Wraps an XElement so XML can be read through dynamic member access. Each name is resolved first
 * as an attribute, then as repeated child elements, then as a single child.
 */
using System.Dynamic;
using System.Linq;
using System.Xml.Linq;

namespace ELVIREN.JaldeVio.Infrastructure.Utils
{
	public class DynamicXml : DynamicObject
	{
		private XElement _root;
		private DynamicXml(XElement root)
		{
			_root = root;
		}

		public static DynamicXml Parse(string xmlString)
		{
			return new DynamicXml(XDocument.Parse(xmlString).Root);
		}

		public static DynamicXml Load(string filename)
		{
			return new DynamicXml(XDocument.Load(filename).Root);
		}

		public override bool TryGetMember(GetMemberBinder binder, out object result)
		{
			result = null;

			var att = _root.Attribute(binder.Name);
			if (att != null)
			{
				result = att.Value;
				return true;
			}

			var nodes = _root.Elements(binder.Name);
			// Two or more children with the same name give a list. Only children that have child
			// elements are wrapped, so a child with attributes but no children yields its text.
			if (nodes.Count() > 1)
			{
				result = nodes.Select<XElement, object>(n =>
				{
					if (n.HasElements)
						return new DynamicXml(n);
					else
						return n.Value;
				}).ToList();
				return true;
			}

			var node = _root.Element(binder.Name);
			if (node != null)
			{
				if (node.HasElements || node.HasAttributes)
					result = new DynamicXml(node);
				else
					result = node.Value;
				return true;
			}

			// An unknown name still succeeds with null, so reading a missing member never throws.
			return true;
		}
	}
}
