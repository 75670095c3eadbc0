/*
 * Turns the element under a navigator into output by reading a fixed list of its attributes and
 * then certain child elements, all in one set order, through the XmlQueryRuntime. Each method
 * takes the runtime and a navigator on its context element, and shares no state beyond that
 * runtime and its atomized-name table. For each attribute it builds a node sequence holding that
 * attribute, or nothing if it is absent, and passes it to b or c. Matching child elements are then
 * walked name by name and each is handed to ib. Some methods finish by passing the context element
 * to a further method.
 */
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;


public static partial class cadenaoriginal_4_0 {
    
    /// <summary>
    /// Handles one context element in three phases: nine attributes, then five groups of child
    /// elements, then the element itself goes to ia. The order is fixed by the code, so output
    /// order never depends on the order of attributes in the input. The first six attribute lookups
    /// (names 34–39) go to b and the last three (40–42) go to c.
    /// </summary>
    private static void m(XmlQueryRuntime runtime, XPathNavigator navigator) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        // CreateOrReuse gets a default (null) sequence here, so each attribute block starts with
        // its own empty sequence instead of one left over from an earlier block.
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence current1 = sequence1;
        // The attribute lookup moves the navigator returned by SyncToNavigator, not navigator
        // itself. This matters because every later block and the child loops still start from the
        // context element through navigator.
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, navigator);
        // Looks up the attribute by the atomized local name at index 34 and namespace name at
        // index 1. MoveToAttribute returns false when no such attribute exists, so the sequence
        // holds either zero nodes or exactly one.
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
            // AddClone stores a clone, not the navigator itself, so the node kept in the sequence
            // stays put even if attribute1 is moved again.
            current1.AddClone(attribute1);
            current1 = sequence1;
        }
        // b is called whether the sequence is empty or not. For example, an element without
        // attribute 34 still causes a call to b, with an empty sequence.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence current2 = sequence2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, navigator);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1))) {
            current2.AddClone(attribute2);
            current2 = sequence2;
        }
        // Same pattern for name 35. Each block repeats the whole sync, lookup and add, so one
        // missing attribute never blocks the ones after it.
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence current3 = sequence3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, navigator);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1))) {
            current3.AddClone(attribute3);
            current3 = sequence3;
        }
        b(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence current4 = sequence4;
        XPathNavigator attribute4 = default(XPathNavigator);
        attribute4 = SyncToNavigator(attribute4, navigator);
        if (attribute4.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1))) {
            current4.AddClone(attribute4);
            current4 = sequence4;
        }
        b(runtime4, sequence4);
        XmlQueryRuntime runtime5 = runtime;
        XmlQueryNodeSequence sequence5 = default(XmlQueryNodeSequence);
        sequence5 = XmlQueryNodeSequence.CreateOrReuse(sequence5);
        XmlQueryNodeSequence current5 = sequence5;
        XPathNavigator attribute5 = default(XPathNavigator);
        attribute5 = SyncToNavigator(attribute5, navigator);
        if (attribute5.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1))) {
            current5.AddClone(attribute5);
            current5 = sequence5;
        }
        b(runtime5, sequence5);
        XmlQueryRuntime runtime6 = runtime;
        XmlQueryNodeSequence sequence6 = default(XmlQueryNodeSequence);
        sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
        XmlQueryNodeSequence current6 = sequence6;
        XPathNavigator attribute6 = default(XPathNavigator);
        attribute6 = SyncToNavigator(attribute6, navigator);
        if (attribute6.MoveToAttribute(runtime.GetAtomizedName(39), runtime.GetAtomizedName(1))) {
            current6.AddClone(attribute6);
            current6 = sequence6;
        }
        b(runtime6, sequence6);
        XmlQueryRuntime runtime7 = runtime;
        XmlQueryNodeSequence sequence7 = default(XmlQueryNodeSequence);
        sequence7 = XmlQueryNodeSequence.CreateOrReuse(sequence7);
        XmlQueryNodeSequence current7 = sequence7;
        XPathNavigator attribute7 = default(XPathNavigator);
        attribute7 = SyncToNavigator(attribute7, navigator);
        if (attribute7.MoveToAttribute(runtime.GetAtomizedName(40), runtime.GetAtomizedName(1))) {
            current7.AddClone(attribute7);
            current7 = sequence7;
        }
        // From here on the attributes at indices 40, 41 and 42 go to c, not b. Swapping b and c on
        // any line changes how that one attribute is handled.
        c(runtime7, sequence7);
        XmlQueryRuntime runtime8 = runtime;
        XmlQueryNodeSequence sequence8 = default(XmlQueryNodeSequence);
        sequence8 = XmlQueryNodeSequence.CreateOrReuse(sequence8);
        XmlQueryNodeSequence current8 = sequence8;
        XPathNavigator attribute8 = default(XPathNavigator);
        attribute8 = SyncToNavigator(attribute8, navigator);
        if (attribute8.MoveToAttribute(runtime.GetAtomizedName(41), runtime.GetAtomizedName(1))) {
            current8.AddClone(attribute8);
            current8 = sequence8;
        }
        c(runtime8, sequence8);
        XmlQueryRuntime runtime9 = runtime;
        XmlQueryNodeSequence sequence9 = default(XmlQueryNodeSequence);
        sequence9 = XmlQueryNodeSequence.CreateOrReuse(sequence9);
        XmlQueryNodeSequence current9 = sequence9;
        XPathNavigator attribute9 = default(XPathNavigator);
        attribute9 = SyncToNavigator(attribute9, navigator);
        if (attribute9.MoveToAttribute(runtime.GetAtomizedName(42), runtime.GetAtomizedName(1))) {
            current9.AddClone(attribute9);
            current9 = sequence9;
        }
        c(runtime9, sequence9);
        // Child elements are read only after all nine attributes have been passed on, so
        // everything from the attributes comes before anything from the children.
        ElementContentIterator children1 = default(ElementContentIterator);
        // The iterator is given navigator, still on the context element, and matches child
        // elements by local name index 43 and namespace index 44. All five child loops in this
        // method use namespace index 44.
        children1.Create(navigator, runtime.GetAtomizedName(43), runtime.GetAtomizedName(44));
        // The loop visits every matching child in document order. If there are none, ib is not
        // called for this name.
        while (children1.MoveNext()) {
            // Each matching child is passed to ib one at a time, on the same runtime, so whatever
            // ib writes for one child comes before the next child.
            ib(runtime, children1.Current);
        }
        // Each name gets its own loop, so output is grouped by name, not by document order. For
        // children in the order 43, 45, 43, both 43 elements are handled here first and the 45
        // element only in the next loop.
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(navigator, runtime.GetAtomizedName(45), runtime.GetAtomizedName(44));
        while (children2.MoveNext()) {
            ib(runtime, children2.Current);
        }
        ElementContentIterator children3 = default(ElementContentIterator);
        children3.Create(navigator, runtime.GetAtomizedName(46), runtime.GetAtomizedName(44));
        while (children3.MoveNext()) {
            ib(runtime, children3.Current);
        }
        ElementContentIterator children4 = default(ElementContentIterator);
        children4.Create(navigator, runtime.GetAtomizedName(47), runtime.GetAtomizedName(44));
        while (children4.MoveNext()) {
            ib(runtime, children4.Current);
        }
        ElementContentIterator children5 = default(ElementContentIterator);
        children5.Create(navigator, runtime.GetAtomizedName(48), runtime.GetAtomizedName(44));
        while (children5.MoveNext()) {
            ib(runtime, children5.Current);
        }
        // The context element goes to ia only after every attribute and child group has been
        // handled, so whatever ia adds comes last for this element.
        ia(runtime, navigator);
    }
    
    /// <summary>
    /// Passes three attributes of the context element (names 49, 50 and 51) to c, then walks its
    /// children named 52 into ib. The attributes are always handled before the children.
    /// </summary>
    private static void n(XmlQueryRuntime runtime, XPathNavigator navigator) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence current1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, navigator);
        // Name 49 is also read in p, but here it goes to c, while p sends it to b.
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(49), runtime.GetAtomizedName(1))) {
            current1.AddClone(attribute1);
            current1 = sequence1;
        }
        // As in the other blocks, c still runs with an empty sequence when attribute 49 is
        // missing.
        c(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence current2 = sequence2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, navigator);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(50), runtime.GetAtomizedName(1))) {
            current2.AddClone(attribute2);
            current2 = sequence2;
        }
        c(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence current3 = sequence3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, navigator);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(51), runtime.GetAtomizedName(1))) {
            current3.AddClone(attribute3);
            current3 = sequence3;
        }
        c(runtime3, sequence3);
        // Only one child name (52) is walked here, with namespace index 44 as in the other child
        // loops. Other child elements are never visited by this method.
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(navigator, runtime.GetAtomizedName(52), runtime.GetAtomizedName(44));
        while (children1.MoveNext()) {
            ib(runtime, children1.Current);
        }
    }
    
    /// <summary>
    /// Handles only two attributes of the context element and has no child loop: name 53 goes to b
    /// and then name 54 goes to c.
    /// </summary>
    private static void o(XmlQueryRuntime runtime, XPathNavigator navigator) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence current1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, navigator);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(53), runtime.GetAtomizedName(1))) {
            current1.AddClone(attribute1);
            current1 = sequence1;
        }
        // Attribute 53 goes to b before attribute 54 goes to c. Swapping these two blocks would
        // swap their order in the output.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence current2 = sequence2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, navigator);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(54), runtime.GetAtomizedName(1))) {
            current2.AddClone(attribute2);
            current2 = sequence2;
        }
        // The last step of the method. Nothing in it looks at the element's children or passes the
        // element on.
        c(runtime2, sequence2);
    }
    
    /// <summary>
    /// Reads sixteen attributes, index 49 followed by 55 through 69, each in its own block. Each is
    /// sent to b or c, and the element then goes to hz. b gets 49, 58, 61, 62 and 66, and c gets
    /// the rest.
    /// </summary>
    private static void p(XmlQueryRuntime runtime, XPathNavigator navigator) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence current1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, navigator);
        // The first block uses name 49, the same name n reads, but this method passes it to b.
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(49), runtime.GetAtomizedName(1))) {
            current1.AddClone(attribute1);
            current1 = sequence1;
        }
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence current2 = sequence2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, navigator);
        // The lookups jump from index 49 to 55, and from here they run in order up to 69. That
        // fixed order is the order in which the attributes are passed on.
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(55), runtime.GetAtomizedName(1))) {
            current2.AddClone(attribute2);
            current2 = sequence2;
        }
        c(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence current3 = sequence3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, navigator);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(56), runtime.GetAtomizedName(1))) {
            current3.AddClone(attribute3);
            current3 = sequence3;
        }
        c(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence current4 = sequence4;
        XPathNavigator attribute4 = default(XPathNavigator);
        attribute4 = SyncToNavigator(attribute4, navigator);
        if (attribute4.MoveToAttribute(runtime.GetAtomizedName(57), runtime.GetAtomizedName(1))) {
            current4.AddClone(attribute4);
            current4 = sequence4;
        }
        c(runtime4, sequence4);
        XmlQueryRuntime runtime5 = runtime;
        XmlQueryNodeSequence sequence5 = default(XmlQueryNodeSequence);
        sequence5 = XmlQueryNodeSequence.CreateOrReuse(sequence5);
        XmlQueryNodeSequence current5 = sequence5;
        XPathNavigator attribute5 = default(XPathNavigator);
        attribute5 = SyncToNavigator(attribute5, navigator);
        if (attribute5.MoveToAttribute(runtime.GetAtomizedName(58), runtime.GetAtomizedName(1))) {
            current5.AddClone(attribute5);
            current5 = sequence5;
        }
        // Attribute 58 goes to b, between runs of c calls. For each attribute the choice of b or c
        // is set line by line and does not follow from its position.
        b(runtime5, sequence5);
        XmlQueryRuntime runtime6 = runtime;
        XmlQueryNodeSequence sequence6 = default(XmlQueryNodeSequence);
        sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
        XmlQueryNodeSequence current6 = sequence6;
        XPathNavigator attribute6 = default(XPathNavigator);
        attribute6 = SyncToNavigator(attribute6, navigator);
        if (attribute6.MoveToAttribute(runtime.GetAtomizedName(59), runtime.GetAtomizedName(1))) {
            current6.AddClone(attribute6);
            current6 = sequence6;
        }
        c(runtime6, sequence6);
        XmlQueryRuntime runtime7 = runtime;
        XmlQueryNodeSequence sequence7 = default(XmlQueryNodeSequence);
        sequence7 = XmlQueryNodeSequence.CreateOrReuse(sequence7);
        XmlQueryNodeSequence current7 = sequence7;
        XPathNavigator attribute7 = default(XPathNavigator);
        attribute7 = SyncToNavigator(attribute7, navigator);
        if (attribute7.MoveToAttribute(runtime.GetAtomizedName(60), runtime.GetAtomizedName(1))) {
            current7.AddClone(attribute7);
            current7 = sequence7;
        }
        c(runtime7, sequence7);
        XmlQueryRuntime runtime8 = runtime;
        XmlQueryNodeSequence sequence8 = default(XmlQueryNodeSequence);
        sequence8 = XmlQueryNodeSequence.CreateOrReuse(sequence8);
        XmlQueryNodeSequence current8 = sequence8;
        XPathNavigator attribute8 = default(XPathNavigator);
        attribute8 = SyncToNavigator(attribute8, navigator);
        if (attribute8.MoveToAttribute(runtime.GetAtomizedName(61), runtime.GetAtomizedName(1))) {
            current8.AddClone(attribute8);
            current8 = sequence8;
        }
        // Names 61 and 62 both go to b, one after the other. Between them, a missing attribute
        // gives an empty sequence for that call only.
        b(runtime8, sequence8);
        XmlQueryRuntime runtime9 = runtime;
        XmlQueryNodeSequence sequence9 = default(XmlQueryNodeSequence);
        sequence9 = XmlQueryNodeSequence.CreateOrReuse(sequence9);
        XmlQueryNodeSequence current9 = sequence9;
        XPathNavigator attribute9 = default(XPathNavigator);
        attribute9 = SyncToNavigator(attribute9, navigator);
        if (attribute9.MoveToAttribute(runtime.GetAtomizedName(62), runtime.GetAtomizedName(1))) {
            current9.AddClone(attribute9);
            current9 = sequence9;
        }
        b(runtime9, sequence9);
        XmlQueryRuntime runtime10 = runtime;
        XmlQueryNodeSequence sequence10 = default(XmlQueryNodeSequence);
        sequence10 = XmlQueryNodeSequence.CreateOrReuse(sequence10);
        XmlQueryNodeSequence current10 = sequence10;
        XPathNavigator attribute10 = default(XPathNavigator);
        attribute10 = SyncToNavigator(attribute10, navigator);
        if (attribute10.MoveToAttribute(runtime.GetAtomizedName(63), runtime.GetAtomizedName(1))) {
            current10.AddClone(attribute10);
            current10 = sequence10;
        }
        c(runtime10, sequence10);
        XmlQueryRuntime runtime11 = runtime;
        XmlQueryNodeSequence sequence11 = default(XmlQueryNodeSequence);
        sequence11 = XmlQueryNodeSequence.CreateOrReuse(sequence11);
        XmlQueryNodeSequence current11 = sequence11;
        XPathNavigator attribute11 = default(XPathNavigator);
        attribute11 = SyncToNavigator(attribute11, navigator);
        if (attribute11.MoveToAttribute(runtime.GetAtomizedName(64), runtime.GetAtomizedName(1))) {
            current11.AddClone(attribute11);
            current11 = sequence11;
        }
        c(runtime11, sequence11);
        XmlQueryRuntime runtime12 = runtime;
        XmlQueryNodeSequence sequence12 = default(XmlQueryNodeSequence);
        sequence12 = XmlQueryNodeSequence.CreateOrReuse(sequence12);
        XmlQueryNodeSequence current12 = sequence12;
        XPathNavigator attribute12 = default(XPathNavigator);
        attribute12 = SyncToNavigator(attribute12, navigator);
        if (attribute12.MoveToAttribute(runtime.GetAtomizedName(65), runtime.GetAtomizedName(1))) {
            current12.AddClone(attribute12);
            current12 = sequence12;
        }
        c(runtime12, sequence12);
        XmlQueryRuntime runtime13 = runtime;
        XmlQueryNodeSequence sequence13 = default(XmlQueryNodeSequence);
        sequence13 = XmlQueryNodeSequence.CreateOrReuse(sequence13);
        XmlQueryNodeSequence current13 = sequence13;
        XPathNavigator attribute13 = default(XPathNavigator);
        attribute13 = SyncToNavigator(attribute13, navigator);
        if (attribute13.MoveToAttribute(runtime.GetAtomizedName(66), runtime.GetAtomizedName(1))) {
            current13.AddClone(attribute13);
            current13 = sequence13;
        }
        // Name 66 goes to b; the three lookups after it (67, 68, 69) all go to c.
        b(runtime13, sequence13);
        XmlQueryRuntime runtime14 = runtime;
        XmlQueryNodeSequence sequence14 = default(XmlQueryNodeSequence);
        sequence14 = XmlQueryNodeSequence.CreateOrReuse(sequence14);
        XmlQueryNodeSequence current14 = sequence14;
        XPathNavigator attribute14 = default(XPathNavigator);
        attribute14 = SyncToNavigator(attribute14, navigator);
        if (attribute14.MoveToAttribute(runtime.GetAtomizedName(67), runtime.GetAtomizedName(1))) {
            current14.AddClone(attribute14);
            current14 = sequence14;
        }
        c(runtime14, sequence14);
        XmlQueryRuntime runtime15 = runtime;
        XmlQueryNodeSequence sequence15 = default(XmlQueryNodeSequence);
        sequence15 = XmlQueryNodeSequence.CreateOrReuse(sequence15);
        XmlQueryNodeSequence current15 = sequence15;
        XPathNavigator attribute15 = default(XPathNavigator);
        attribute15 = SyncToNavigator(attribute15, navigator);
        if (attribute15.MoveToAttribute(runtime.GetAtomizedName(68), runtime.GetAtomizedName(1))) {
            current15.AddClone(attribute15);
            current15 = sequence15;
        }
        c(runtime15, sequence15);
        XmlQueryRuntime runtime16 = runtime;
        XmlQueryNodeSequence sequence16 = default(XmlQueryNodeSequence);
        sequence16 = XmlQueryNodeSequence.CreateOrReuse(sequence16);
        XmlQueryNodeSequence current16 = sequence16;
        XPathNavigator attribute16 = default(XPathNavigator);
        attribute16 = SyncToNavigator(attribute16, navigator);
        if (attribute16.MoveToAttribute(runtime.GetAtomizedName(69), runtime.GetAtomizedName(1))) {
            current16.AddClone(attribute16);
            current16 = sequence16;
        }
        c(runtime16, sequence16);
        // hz gets the context element only after all sixteen attribute calls, so anything it adds
        // follows them. This method has no child loops.
        hz(runtime, navigator);
    }
    
    /// <summary>
    /// Sends two attributes, names 70 and 71, to b in that order. It reads no children and calls no
    /// further method with the element.
    /// </summary>
    private static void q(XmlQueryRuntime runtime, XPathNavigator navigator) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence current1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, navigator);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(70), runtime.GetAtomizedName(1))) {
            current1.AddClone(attribute1);
            current1 = sequence1;
        }
        // With both attributes missing, b is still called twice, each time with an empty sequence.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence current2 = sequence2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, navigator);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(71), runtime.GetAtomizedName(1))) {
            current2.AddClone(attribute2);
            current2 = sequence2;
        }
        b(runtime2, sequence2);
    }
    
    /// <summary>
    /// Handles five attributes and then three groups of child elements. Names 72, 73 and 74 go to
    /// c, names 75 and 76 go to b, and children named 77, 78 and 79 go to ib.
    /// </summary>
    private static void r(XmlQueryRuntime runtime, XPathNavigator navigator) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence current1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, navigator);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(72), runtime.GetAtomizedName(1))) {
            current1.AddClone(attribute1);
            current1 = sequence1;
        }
        c(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence current2 = sequence2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, navigator);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(73), runtime.GetAtomizedName(1))) {
            current2.AddClone(attribute2);
            current2 = sequence2;
        }
        c(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence current3 = sequence3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, navigator);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(74), runtime.GetAtomizedName(1))) {
            current3.AddClone(attribute3);
            current3 = sequence3;
        }
        c(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence current4 = sequence4;
        XPathNavigator attribute4 = default(XPathNavigator);
        attribute4 = SyncToNavigator(attribute4, navigator);
        if (attribute4.MoveToAttribute(runtime.GetAtomizedName(75), runtime.GetAtomizedName(1))) {
            current4.AddClone(attribute4);
            current4 = sequence4;
        }
        // From here the method switches from c to b for the last two attributes, 75 and 76.
        b(runtime4, sequence4);
        XmlQueryRuntime runtime5 = runtime;
        XmlQueryNodeSequence sequence5 = default(XmlQueryNodeSequence);
        sequence5 = XmlQueryNodeSequence.CreateOrReuse(sequence5);
        XmlQueryNodeSequence current5 = sequence5;
        XPathNavigator attribute5 = default(XPathNavigator);
        attribute5 = SyncToNavigator(attribute5, navigator);
        if (attribute5.MoveToAttribute(runtime.GetAtomizedName(76), runtime.GetAtomizedName(1))) {
            current5.AddClone(attribute5);
            current5 = sequence5;
        }
        b(runtime5, sequence5);
        // The children are walked only after all five attributes have been passed on, and each
        // child name uses namespace index 44.
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(navigator, runtime.GetAtomizedName(77), runtime.GetAtomizedName(44));
        while (children1.MoveNext()) {
            ib(runtime, children1.Current);
        }
        // The second loop starts from navigator again, not from where the first loop stopped, so
        // children named 78 are found even when they come before some named 77.
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(navigator, runtime.GetAtomizedName(78), runtime.GetAtomizedName(44));
        while (children2.MoveNext()) {
            ib(runtime, children2.Current);
        }
        // The last group, name 79, ends the method. Nothing is passed on after the children.
        ElementContentIterator children3 = default(ElementContentIterator);
        children3.Create(navigator, runtime.GetAtomizedName(79), runtime.GetAtomizedName(44));
        while (children3.MoveNext()) {
            ib(runtime, children3.Current);
        }
    }
    
    /// <summary>
    /// Passes five attributes (names 80 to 84) to b, then hands children named 85 and then 86 to
    /// ib. Unlike m and p, it does not pass the element itself on at the end.
    /// </summary>
    private static void t(XmlQueryRuntime runtime, XPathNavigator navigator) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence current1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, navigator);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(80), runtime.GetAtomizedName(1))) {
            current1.AddClone(attribute1);
            current1 = sequence1;
        }
        // Every attribute in this method goes to b. The order 80, 81, 82, 83, 84 is the order of
        // the calls.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence current2 = sequence2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, navigator);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(81), runtime.GetAtomizedName(1))) {
            current2.AddClone(attribute2);
            current2 = sequence2;
        }
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence current3 = sequence3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, navigator);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(82), runtime.GetAtomizedName(1))) {
            current3.AddClone(attribute3);
            current3 = sequence3;
        }
        b(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence current4 = sequence4;
        XPathNavigator attribute4 = default(XPathNavigator);
        attribute4 = SyncToNavigator(attribute4, navigator);
        if (attribute4.MoveToAttribute(runtime.GetAtomizedName(83), runtime.GetAtomizedName(1))) {
            current4.AddClone(attribute4);
            current4 = sequence4;
        }
        b(runtime4, sequence4);
        XmlQueryRuntime runtime5 = runtime;
        XmlQueryNodeSequence sequence5 = default(XmlQueryNodeSequence);
        sequence5 = XmlQueryNodeSequence.CreateOrReuse(sequence5);
        XmlQueryNodeSequence current5 = sequence5;
        XPathNavigator attribute5 = default(XPathNavigator);
        attribute5 = SyncToNavigator(attribute5, navigator);
        if (attribute5.MoveToAttribute(runtime.GetAtomizedName(84), runtime.GetAtomizedName(1))) {
            current5.AddClone(attribute5);
            current5 = sequence5;
        }
        b(runtime5, sequence5);
        // Children named 85 are all handled before any named 86. For example, with children in the
        // order 86, 85, the 85 child is passed to ib first.
        ElementContentIterator children1 = default(ElementContentIterator);
        children1.Create(navigator, runtime.GetAtomizedName(85), runtime.GetAtomizedName(44));
        while (children1.MoveNext()) {
            ib(runtime, children1.Current);
        }
        // Same namespace index 44 as the loop above. An element with no children named 86 ends the
        // method with no further ib calls.
        ElementContentIterator children2 = default(ElementContentIterator);
        children2.Create(navigator, runtime.GetAtomizedName(86), runtime.GetAtomizedName(44));
        while (children2.MoveNext()) {
            ib(runtime, children2.Current);
        }
    }
}
