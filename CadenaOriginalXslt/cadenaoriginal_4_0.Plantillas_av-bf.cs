/*
 * Writes text output by walking an XPath navigator. The short-named routines each read a fixed
 * list of attributes from the current node, in a fixed order, and pass each result to b or c; they
 * also hand matching child elements to ib. SelectAttribute and ApplyToChildElements turn integer
 * indices into atomized names through the runtime, so each index must exist in the runtime's name
 * table. The order of calls inside each routine sets the order of the output.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_4_0 {

    /// <summary>
    /// Returns a sequence holding one attribute, or an empty sequence when the context node lacks
    /// it, so callers get the same type either way. The namespace index is always 1 here.
    /// </summary>
    private static XmlQueryNodeSequence SelectAttribute(XmlQueryRuntime runtime, XPathNavigator context, int localNameIndex) {
        XmlQueryNodeSequence sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator attribute = XmlQueryRuntime.SyncToNavigator(null, context);
        if (attribute.MoveToAttribute(runtime.GetAtomizedName(localNameIndex), runtime.GetAtomizedName(1))) {
            // AddClone stores a copy of the navigator's position, so later moves of the navigator
            // do not change what the sequence holds.
            sequence.AddClone(attribute);
        }
        return sequence;
    }

    /// <summary>
    /// Calls ib once for each child element of context whose local name and namespace match the
    /// indices, in document order. Nothing happens if none match.
    /// </summary>
    private static void ApplyToChildElements(XmlQueryRuntime runtime, XPathNavigator context, int localNameIndex, int namespaceIndex) {
        ElementContentIterator children = default(ElementContentIterator);
        // The iterator is a struct, so Create must run before the first MoveNext.
        for (children.Create(context, runtime.GetAtomizedName(localNameIndex), runtime.GetAtomizedName(namespaceIndex)); children.MoveNext();) {
            ib(runtime, children.Current);
        }
    }

    private static void av(XmlQueryRuntime runtime, XPathNavigator context) {
        // Each attribute is looked up on its own, so a missing one produces only an empty sequence
        // and the later lookups still run.
        b(runtime, SelectAttribute(runtime, context, 171));
        b(runtime, SelectAttribute(runtime, context, 172));
        c(runtime, SelectAttribute(runtime, context, 173));
        b(runtime, SelectAttribute(runtime, context, 174));
        b(runtime, SelectAttribute(runtime, context, 164));
    }

    private static void aw(XmlQueryRuntime runtime, XPathNavigator context) {
        ApplyToChildElements(runtime, context, 175, 142);
    }

    private static void ax(XmlQueryRuntime runtime, XPathNavigator context) {
        b(runtime, SelectAttribute(runtime, context, 171));
        c(runtime, SelectAttribute(runtime, context, 172));
        c(runtime, SelectAttribute(runtime, context, 173));
        b(runtime, SelectAttribute(runtime, context, 174));
        c(runtime, SelectAttribute(runtime, context, 164));
        b(runtime, SelectAttribute(runtime, context, 176));
    }

    /// <summary>
    /// All children named by index 177 are handled before any child named by index 178, even if the
    /// two kinds are interleaved in the document.
    /// </summary>
    private static void ay(XmlQueryRuntime runtime, XPathNavigator context) {
        b(runtime, SelectAttribute(runtime, context, 168));
        ApplyToChildElements(runtime, context, 177, 142);
        ApplyToChildElements(runtime, context, 178, 142);
    }

    private static void az(XmlQueryRuntime runtime, XPathNavigator context) {
        b(runtime, SelectAttribute(runtime, context, 171));
        c(runtime, SelectAttribute(runtime, context, 172));
        c(runtime, SelectAttribute(runtime, context, 173));
        b(runtime, SelectAttribute(runtime, context, 174));
        c(runtime, SelectAttribute(runtime, context, 164));
    }

    private static void ba(XmlQueryRuntime runtime, XPathNavigator context) {
        ApplyToChildElements(runtime, context, 179, 142);
    }

    private static void bb(XmlQueryRuntime runtime, XPathNavigator context) {
        b(runtime, SelectAttribute(runtime, context, 171));
        c(runtime, SelectAttribute(runtime, context, 172));
        c(runtime, SelectAttribute(runtime, context, 173));
        b(runtime, SelectAttribute(runtime, context, 174));
        c(runtime, SelectAttribute(runtime, context, 164));
        b(runtime, SelectAttribute(runtime, context, 176));
    }

    /// <summary>
    /// Output does not depend on where the context sits. The routine jumps to the document root, so
    /// "|" is written, then the root's matching children, then "||". With no matching child the
    /// output is "|||".
    /// </summary>
    private static void bc(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        output.WriteString("|");
        XPathNavigator root = XmlQueryRuntime.SyncToNavigator(null, context);
        root.MoveToRoot();
        ApplyToChildElements(runtime, root, 180, 181);
        output.WriteString("||");
    }

    private static void bd(XmlQueryRuntime runtime, XPathNavigator context) {
        b(runtime, SelectAttribute(runtime, context, 34));
        b(runtime, SelectAttribute(runtime, context, 182));
        b(runtime, SelectAttribute(runtime, context, 183));
        b(runtime, SelectAttribute(runtime, context, 184));
        b(runtime, SelectAttribute(runtime, context, 185));
        b(runtime, SelectAttribute(runtime, context, 186));
        b(runtime, SelectAttribute(runtime, context, 187));
        c(runtime, SelectAttribute(runtime, context, 188));
        c(runtime, SelectAttribute(runtime, context, 189));
        c(runtime, SelectAttribute(runtime, context, 190));
        b(runtime, SelectAttribute(runtime, context, 191));
        // Child elements are visited only after all eleven attributes above have been passed on.
        ApplyToChildElements(runtime, context, 192, 181);
    }

    private static void be(XmlQueryRuntime runtime, XPathNavigator context) {
        b(runtime, SelectAttribute(runtime, context, 193));
        b(runtime, SelectAttribute(runtime, context, 135));
        c(runtime, SelectAttribute(runtime, context, 194));
    }

    private static void bf(XmlQueryRuntime runtime, XPathNavigator context) {
        b(runtime, SelectAttribute(runtime, context, 34));
        b(runtime, SelectAttribute(runtime, context, 195));
        // These children are matched with namespace index 197. The other routines use 142 or 181.
        ApplyToChildElements(runtime, context, 196, 197);
    }
}
