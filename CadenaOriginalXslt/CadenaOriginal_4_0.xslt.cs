/*
 * Walks one element of an XML input: each method below takes the query runtime and a navigator
 * positioned on an element, reads a fixed list of that element's attributes, and then visits
 * chosen child elements. Every attribute lookup builds a node sequence holding zero or one
 * attribute node and hands it to b or c. Every child visit passes one child navigator to ib. Names
 * are never spelled out here; they are fetched by index from the runtime's atomized name table.
 * The order of the calls inside each method fixes the order in which b, c and ib receive their
 * values, so reordering statements changes that order.
 */
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class cadenaoriginal_4_0 {

    /// <summary>
    /// Sends two attributes of the context element to b in a fixed order, then hands every child
    /// element that matches one name to ib, in document order. Nothing is returned; all results
    /// come from what b and ib do with their arguments.
    /// </summary>
    private static void ai(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryNodeSequence attribute;
        XPathNavigator navigator;

        // CreateOrReuse with null always yields a new, empty sequence, so the sequence given to
        // the previous b call is never cleared or refilled here.
        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        // Each lookup gets its navigator from SyncToNavigator instead of reusing the one moved by
        // the previous lookup. After a hit that navigator sits on an attribute, and
        // MoveToAttribute returns false on any node that is not an element.
        navigator = SyncToNavigator(null, context);
        // The attribute is matched by local name and namespace URI, both taken from the runtime's
        // name table. Every attribute lookup in this class uses index 1 as the namespace. On a
        // miss MoveToAttribute returns false and leaves the navigator where it was.
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
            // AddClone stores a copy of the navigator's current position, so the sequence keeps
            // pointing at this attribute even if the navigator moves later.
            attribute.AddClone(navigator);
        }
        // b is called even when the attribute is absent. In that case it receives an empty
        // sequence, and handling the empty case is up to b.
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(123), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        // The iterator yields only the element children of context whose local name and namespace
        // match the two atomized names. The namespace used for children here differs from the one
        // used for attributes.
        ElementContentIterator children = new ElementContentIterator();
        children.Create(context, runtime.GetAtomizedName(124), runtime.GetAtomizedName(125));
        // No matching child means no ib call. Several matching children each get their own ib
        // call, in document order.
        while (children.MoveNext()) {
            ib(runtime, children.Current);
        }
    }

    /// <summary>
    /// Same pattern as ai, but with one attribute sent to b, followed by the matching children,
    /// each sent to ib.
    /// </summary>
    private static void aj(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryNodeSequence attribute;
        XPathNavigator navigator;

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(126), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        ElementContentIterator children = new ElementContentIterator();
        children.Create(context, runtime.GetAtomizedName(127), runtime.GetAtomizedName(125));
        while (children.MoveNext()) {
            ib(runtime, children.Current);
        }
    }

    /// <summary>
    /// Only attributes are read here, two of them, both sent to b. Child elements of the context
    /// are never visited, so anything below this element is not reached through this method.
    /// </summary>
    private static void ak(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryNodeSequence attribute;
        XPathNavigator navigator;

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(128), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(12), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);
    }

    /// <summary>
    /// Reads five attributes and then walks one child name. The third attribute goes to c, while
    /// the other four go to b. Keep that split, since b and c are separate routines and swapping
    /// them changes how that value is handled.
    /// </summary>
    private static void al(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryNodeSequence attribute;
        XPathNavigator navigator;

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(0), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(5), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(129), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        // This sequence goes to c rather than b. If the attribute is missing, c receives an empty
        // sequence.
        c(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(130), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(131), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        ElementContentIterator children = new ElementContentIterator();
        children.Create(context, runtime.GetAtomizedName(132), runtime.GetAtomizedName(133));
        while (children.MoveNext()) {
            ib(runtime, children.Current);
        }
    }

    /// <summary>
    /// Reads no attributes. Every child that matches the single name is passed to ib, in document
    /// order.
    /// </summary>
    private static void am(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator children = new ElementContentIterator();
        children.Create(context, runtime.GetAtomizedName(82), runtime.GetAtomizedName(133));
        while (children.MoveNext()) {
            ib(runtime, children.Current);
        }
    }

    /// <summary>
    /// Reads seven attributes and visits no children. The sixth one, the lookup just before the
    /// last, goes to c; the other six go to b.
    /// </summary>
    private static void an(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryNodeSequence attribute;
        XPathNavigator navigator;

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(134), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(135), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(136), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(137), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(138), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(139), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        // Only this lookup in the method goes to c.
        c(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(140), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);
    }

    /// <summary>
    /// Sends one attribute to b, then makes five separate passes over the children, one for each
    /// child name. Every child with the first name is handled before any child with the second
    /// name, and so on. For example, if the children in document order are one named by index 143
    /// and then one named by index 141, ib sees the 141 child first.
    /// </summary>
    private static void ao(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryNodeSequence attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        ElementContentIterator children = new ElementContentIterator();
        // All five passes share the namespace at index 142. Only the local name changes from pass
        // to pass.
        children.Create(context, runtime.GetAtomizedName(141), runtime.GetAtomizedName(142));
        while (children.MoveNext()) {
            ib(runtime, children.Current);
        }

        // A new iterator is created for each pass because the previous one has already run past
        // its last match.
        children = new ElementContentIterator();
        children.Create(context, runtime.GetAtomizedName(143), runtime.GetAtomizedName(142));
        while (children.MoveNext()) {
            ib(runtime, children.Current);
        }

        children = new ElementContentIterator();
        children.Create(context, runtime.GetAtomizedName(144), runtime.GetAtomizedName(142));
        while (children.MoveNext()) {
            ib(runtime, children.Current);
        }

        children = new ElementContentIterator();
        children.Create(context, runtime.GetAtomizedName(145), runtime.GetAtomizedName(142));
        while (children.MoveNext()) {
            ib(runtime, children.Current);
        }

        children = new ElementContentIterator();
        children.Create(context, runtime.GetAtomizedName(146), runtime.GetAtomizedName(142));
        while (children.MoveNext()) {
            ib(runtime, children.Current);
        }
    }

    /// <summary>
    /// One pass over the children that match a single name, each sent to ib. No attributes are
    /// read.
    /// </summary>
    private static void ap(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator children = new ElementContentIterator();
        children.Create(context, runtime.GetAtomizedName(147), runtime.GetAtomizedName(142));
        while (children.MoveNext()) {
            ib(runtime, children.Current);
        }
    }

    /// <summary>
    /// Reads eleven attributes and visits no children. The first two go to b, the next five go to
    /// c, and the last four go to b. The split follows the position in this list, so inserting a
    /// lookup means choosing b or c for it explicitly.
    /// </summary>
    private static void aq(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryNodeSequence attribute;
        XPathNavigator navigator;

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(148), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(149), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(150), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        // From here through the lookup at name index 154, each sequence goes to c.
        c(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(151), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        c(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(152), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        c(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(153), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        c(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(154), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        c(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(155), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        // From here to the end of the method, each sequence goes back to b.
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(156), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(157), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(158), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);
    }

    /// <summary>
    /// Five attribute lookups, each sent to b in the order listed. No children are visited.
    /// </summary>
    private static void ar(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryNodeSequence attribute;
        XPathNavigator navigator;

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(159), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(160), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(161), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(162), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(163), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);
    }

    /// <summary>
    /// Four attribute lookups and no child visits. The first three go to b and the last one goes to
    /// c.
    /// </summary>
    private static void at(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryNodeSequence attribute;
        XPathNavigator navigator;

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(164), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(165), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(166), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(167), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        // The final attribute is the only one in this method sent to c.
        c(runtime, attribute);
    }

    /// <summary>
    /// Sends one attribute to b, then handles two child names one after the other. For each name it
    /// first checks that at least one matching child exists, and only then walks all of them
    /// through ib.
    /// </summary>
    private static void au(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryNodeSequence attribute = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator navigator = SyncToNavigator(null, context);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(168), runtime.GetAtomizedName(1))) {
            attribute.AddClone(navigator);
        }
        b(runtime, attribute);

        // The probe is used only to test whether a first match exists. Its MoveNext consumes that
        // match, so the probe itself is not used for the walk.
        ElementContentIterator probe = new ElementContentIterator();
        probe.Create(context, runtime.GetAtomizedName(169), runtime.GetAtomizedName(142));
        if (probe.MoveNext()) {
            // A fresh iterator starts again from the first matching child, so the child the probe
            // already stepped onto still reaches ib.
            ElementContentIterator children = new ElementContentIterator();
            children.Create(context, runtime.GetAtomizedName(169), runtime.GetAtomizedName(142));
            while (children.MoveNext()) {
                ib(runtime, children.Current);
            }
        }

        // The probe variable is replaced with a new iterator for the second child name. Children
        // with the first name are therefore always handed to ib before any with the second name,
        // whatever their document order.
        probe = new ElementContentIterator();
        probe.Create(context, runtime.GetAtomizedName(170), runtime.GetAtomizedName(142));
        if (probe.MoveNext()) {
            ElementContentIterator children = new ElementContentIterator();
            children.Create(context, runtime.GetAtomizedName(170), runtime.GetAtomizedName(142));
            while (children.MoveNext()) {
                ib(runtime, children.Current);
            }
        }
    }
}
