public static partial class cadenaoriginal_4_0
{
    /// <summary>
    /// Looks up the attribute whose local name is entry nameIndex in the runtime's atomized-name
    /// table, always using entry 1 as its namespace. It returns a sequence holding a clone of that
    /// attribute, or an empty sequence when the element lacks it.
    /// </summary>
    private static System.Xml.Xsl.Runtime.XmlQueryNodeSequence SelectAttribute(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, int nameIndex)
    {
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(null);
        // With a null first argument SyncToNavigator yields a copy of context, so MoveToAttribute
        // moves only that copy. The caller's context stays on the element for the next lookup in
        // the same template.
        System.Xml.XPath.XPathNavigator navigator = System.Xml.Xsl.Runtime.XmlQueryRuntime.SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(nameIndex), runtime.GetAtomizedName(1)))
        {
            // The clone is stored so the sequence keeps its own position, independent of the local
            // navigator.
            sequence.AddClone(navigator);
        }
        return sequence;
    }

    /// <summary>
    /// Walks the child elements of context that match the name pair (nameIndex, namespaceIndex) in
    /// document order and hands each one to ApplyTemplates. Several calls in a row therefore emit
    /// all children of the first name before any child of the next name, whatever their
    /// interleaving in the source. No match means no output.
    /// </summary>
    private static void ApplyToChildren(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, int nameIndex, int namespaceIndex)
    {
        // ElementContentIterator is a struct, so it has to be initialised through Create before
        // MoveNext is called.
        System.Xml.Xsl.Runtime.ElementContentIterator children = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        children.Create(context, runtime.GetAtomizedName(nameIndex), runtime.GetAtomizedName(namespaceIndex));
        while (children.MoveNext())
        {
            ApplyTemplates(runtime, children.Current);
        }
    }

    /// <summary>
    /// Each WriteRequired or WriteOptional call receives the result of one attribute lookup. The
    /// calls run in a fixed order, so that order is the order in which the attributes are written.
    /// Reordering these lines changes the output.
    /// </summary>
    private static void Template1(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context)
    {
        WriteRequired(runtime, SelectAttribute(runtime, context, 34));
        WriteOptional(runtime, SelectAttribute(runtime, context, 232));
        WriteRequired(runtime, SelectAttribute(runtime, context, 234));
        WriteRequired(runtime, SelectAttribute(runtime, context, 235));
        WriteOptional(runtime, SelectAttribute(runtime, context, 236));
        WriteOptional(runtime, SelectAttribute(runtime, context, 237));
        WriteOptional(runtime, SelectAttribute(runtime, context, 238));
        WriteOptional(runtime, SelectAttribute(runtime, context, 240));
        WriteRequired(runtime, SelectAttribute(runtime, context, 241));
        WriteRequired(runtime, SelectAttribute(runtime, context, 242));
        // Child elements are processed only after every attribute of this element has been
        // written. The five child names are processed in this listed order, all matched in
        // namespace entry 261.
        ApplyToChildren(runtime, context, 43, 261);
        ApplyToChildren(runtime, context, 244, 261);
        ApplyToChildren(runtime, context, 45, 261);
        ApplyToChildren(runtime, context, 245, 261);
        ApplyToChildren(runtime, context, 262, 261);
    }

    /// <summary>
    /// Writes an optional attribute, then recurses into children named by entry 246. Template4 and
    /// Template5 descend into the same child name.
    /// </summary>
    private static void Template2(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context)
    {
        WriteOptional(runtime, SelectAttribute(runtime, context, 49));
        ApplyToChildren(runtime, context, 246, 261);
    }

    /// <summary>
    /// Template3, Template4 and Template5 all read attribute entry 247. Template3 passes it to
    /// WriteRequired, while Template4 and Template5 pass it to WriteOptional.
    /// </summary>
    private static void Template3(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context)
    {
        WriteRequired(runtime, SelectAttribute(runtime, context, 247));
        WriteRequired(runtime, SelectAttribute(runtime, context, 248));
    }

    private static void Template4(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context)
    {
        WriteOptional(runtime, SelectAttribute(runtime, context, 247));
        ApplyToChildren(runtime, context, 246, 261);
    }

    private static void Template5(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context)
    {
        WriteOptional(runtime, SelectAttribute(runtime, context, 247));
        WriteOptional(runtime, SelectAttribute(runtime, context, 171));
        ApplyToChildren(runtime, context, 246, 261);
    }

    /// <summary>
    /// Produces nothing of its own and only forwards to child elements named by entry 249.
    /// </summary>
    private static void Template6(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context)
    {
        ApplyToChildren(runtime, context, 249, 261);
    }

    /// <summary>
    /// The first attribute and the last three go to WriteRequired. The six between them go to
    /// WriteOptional.
    /// </summary>
    private static void Template7(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context)
    {
        WriteRequired(runtime, SelectAttribute(runtime, context, 149));
        WriteOptional(runtime, SelectAttribute(runtime, context, 250));
        WriteOptional(runtime, SelectAttribute(runtime, context, 251));
        WriteOptional(runtime, SelectAttribute(runtime, context, 152));
        WriteOptional(runtime, SelectAttribute(runtime, context, 153));
        WriteOptional(runtime, SelectAttribute(runtime, context, 154));
        WriteOptional(runtime, SelectAttribute(runtime, context, 155));
        WriteRequired(runtime, SelectAttribute(runtime, context, 156));
        WriteRequired(runtime, SelectAttribute(runtime, context, 157));
        WriteRequired(runtime, SelectAttribute(runtime, context, 158));
    }

    private static void Template8(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context)
    {
        WriteRequired(runtime, SelectAttribute(runtime, context, 252));
        WriteOptional(runtime, SelectAttribute(runtime, context, 253));
        WriteOptional(runtime, SelectAttribute(runtime, context, 254));
        WriteOptional(runtime, SelectAttribute(runtime, context, 255));
        WriteOptional(runtime, SelectAttribute(runtime, context, 256));
        WriteRequired(runtime, SelectAttribute(runtime, context, 257));
        // The children are visited after this element's six attributes.
        ApplyToChildren(runtime, context, 258, 261);
    }

    /// <summary>
    /// Only attribute lookups happen here. Child elements are not visited.
    /// </summary>
    private static void Template9(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context)
    {
        WriteRequired(runtime, SelectAttribute(runtime, context, 208));
        WriteOptional(runtime, SelectAttribute(runtime, context, 210));
        WriteOptional(runtime, SelectAttribute(runtime, context, 259));
        WriteOptional(runtime, SelectAttribute(runtime, context, 260));
    }

    private static void Template10(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context)
    {
        // Starts with the same attribute entry, 34, as Template1.
        WriteRequired(runtime, SelectAttribute(runtime, context, 34));
        WriteRequired(runtime, SelectAttribute(runtime, context, 263));
        WriteOptional(runtime, SelectAttribute(runtime, context, 264));
        WriteOptional(runtime, SelectAttribute(runtime, context, 265));
        // Unlike every other template here, this one matches its children in namespace entry 267
        // rather than 261.
        ApplyToChildren(runtime, context, 266, 267);
    }
}
