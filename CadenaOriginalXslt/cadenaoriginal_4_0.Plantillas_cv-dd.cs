/*
 * Walks the attributes and child elements of several kinds of XML element, with one static method
 * per kind; each method takes the shared XmlQueryRuntime and a navigator `current` that it treats
 * as an element. For every attribute a method handles, it builds a node sequence that holds the
 * attribute when present and nothing when absent. It then passes that sequence with the runtime to
 * b or c. Methods with child content then walk matching child elements in document order and pass
 * each one to ib. The order of calls inside each method is fixed by its code, and it is the order
 * in which b, c and ib are reached for a given element.
 */
#pragma warning disable 219
#pragma warning disable 162

public static partial class cadenaoriginal_4_0 {
    /// <summary>
    /// Looks up three attributes of current one after another and passes each result to b. It has
    /// no child-element pass, so nothing below current is visited here. Every lookup repeats the
    /// same pattern: new sequence, navigator synced from current, attribute move, optional clone,
    /// call.
    /// </summary>
    private static void cv(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime query1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        // Each lookup declares its own sequence variable starting from default, so a node added
        // for one attribute is not carried into the call made for another.
        attributes1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result1 = attributes1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        // The navigator handed to SyncToNavigator is still default, and the one it returns is
        // moved below. A separate navigator is synced for every attribute, so each move starts
        // from what SyncToNavigator gives for current and never from an attribute that an earlier
        // move reached.
        navigator1 = SyncToNavigator(navigator1, current);
        // MoveToAttribute takes the local name at atomized index 306 and the namespace URI at
        // index 1, which every attribute lookup in this file uses. When current has no such
        // attribute it returns false and the sequence stays empty.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(306), runtime.GetAtomizedName(1))) {
            // AddClone adds a clone of navigator1 rather than navigator1 itself, so the node held
            // by the sequence does not depend on that navigator's later position.
            result1.AddClone(navigator1);
            result1 = attributes1;
        }
        // b runs for this attribute whether or not it was found and receives either one node or an
        // empty sequence. Each call comes before the next lookup, so b sees the attributes in the
        // order written here: 306, then 307, then 12.
        b(query1, attributes1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result2 = attributes2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(307), runtime.GetAtomizedName(1))) {
            result2.AddClone(navigator2);
            result2 = attributes2;
        }
        b(query2, attributes2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query3 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result3 = attributes3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(12), runtime.GetAtomizedName(1))) {
            result3.AddClone(navigator3);
            result3 = attributes3;
        }
        // Worked case: if current carries only the attributes at indices 306 and 12, b is still
        // called three times, with one node, then an empty sequence, then one node.
        b(query3, attributes3);
    }

    /// <summary>
    /// Handles five attributes of current and then one group of child elements. Four of the
    /// attribute sequences go to b, and the fourth, at index 308, goes to c. Every attribute call
    /// is made, found or not, before the child pass begins, so for any element all attribute calls
    /// come ahead of every ib call.
    /// </summary>
    private static void cw(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime query1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result1 = attributes1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        // Index 0 is the local name here, with the same namespace index 1 as the other lookups;
        // apart from the name, the block matches those in cv.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(0), runtime.GetAtomizedName(1))) {
            result1.AddClone(navigator1);
            result1 = attributes1;
        }
        b(query1, attributes1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result2 = attributes2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(5), runtime.GetAtomizedName(1))) {
            result2.AddClone(navigator2);
            result2 = attributes2;
        }
        b(query2, attributes2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query3 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result3 = attributes3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(130), runtime.GetAtomizedName(1))) {
            result3.AddClone(navigator3);
            result3 = attributes3;
        }
        b(query3, attributes3);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query4 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes4);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result4 = attributes4;
        System.Xml.XPath.XPathNavigator navigator4 = default(System.Xml.XPath.XPathNavigator);
        navigator4 = SyncToNavigator(navigator4, current);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(308), runtime.GetAtomizedName(1))) {
            result4.AddClone(navigator4);
            result4 = attributes4;
        }
        // c, not b, receives this sequence; the lookup is the same as its neighbours' and only the
        // receiving routine differs.
        c(query4, attributes4);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query5 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes5);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result5 = attributes5;
        System.Xml.XPath.XPathNavigator navigator5 = default(System.Xml.XPath.XPathNavigator);
        navigator5 = SyncToNavigator(navigator5, current);
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(131), runtime.GetAtomizedName(1))) {
            result5.AddClone(navigator5);
            result5 = attributes5;
        }
        // The fifth attribute, at index 131, goes back to b and is the last call before the child
        // pass.
        b(query5, attributes5);
        // The child pass uses an ElementContentIterator instead of a node sequence, so matching
        // children are reached one at a time as the loop advances.
        System.Xml.Xsl.Runtime.ElementContentIterator children = new System.Xml.Xsl.Runtime.ElementContentIterator();
        // Create sets up a walk over the element children of current whose local name is at index
        // 132 and whose namespace is at index 309. That namespace index differs from the one used
        // for the attribute lookups.
        children.Create(current, runtime.GetAtomizedName(132), runtime.GetAtomizedName(309));
        // MoveNext returns false once no matching child remains; if nothing matches, the loop body
        // never runs and ib is not called.
        while (children.MoveNext()) {
            // Each matching child is passed to ib in document order, and that call returns before
            // the next MoveNext is made.
            ib(runtime, children.Current);
        }
    }

    /// <summary>
    /// Makes no attribute lookups. It only visits the children of current with local name index 310
    /// in namespace index 309 and hands each one to ib, so an element with no such child produces
    /// no calls.
    /// </summary>
    private static void cx(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.ElementContentIterator children = new System.Xml.Xsl.Runtime.ElementContentIterator();
        // Uses the same namespace index 309 as the child pass in cw; only the local name index
        // differs.
        children.Create(current, runtime.GetAtomizedName(310), runtime.GetAtomizedName(309));
        while (children.MoveNext()) {
            ib(runtime, children.Current);
        }
    }

    /// <summary>
    /// Runs ten attribute lookups, each sent to b, and then a single child pass. Because the calls
    /// are strictly sequential, the position of each block fixes where its attribute falls among
    /// b's calls, and moving a block reorders them.
    /// </summary>
    private static void cy(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime query1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result1 = attributes1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        // Lookups at indices 134, 135 and 136 start the run; apart from the name index, each block
        // is identical to those in cv.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(134), runtime.GetAtomizedName(1))) {
            result1.AddClone(navigator1);
            result1 = attributes1;
        }
        b(query1, attributes1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result2 = attributes2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(135), runtime.GetAtomizedName(1))) {
            result2.AddClone(navigator2);
            result2 = attributes2;
        }
        b(query2, attributes2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query3 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result3 = attributes3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(136), runtime.GetAtomizedName(1))) {
            result3.AddClone(navigator3);
            result3 = attributes3;
        }
        b(query3, attributes3);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query4 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes4);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result4 = attributes4;
        System.Xml.XPath.XPathNavigator navigator4 = default(System.Xml.XPath.XPathNavigator);
        navigator4 = SyncToNavigator(navigator4, current);
        // Worked case: for an element with none of the attributes at indices 311 to 316, the six
        // blocks from here on still make six b calls, each with an empty sequence.
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(311), runtime.GetAtomizedName(1))) {
            result4.AddClone(navigator4);
            result4 = attributes4;
        }
        b(query4, attributes4);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query5 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes5);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result5 = attributes5;
        System.Xml.XPath.XPathNavigator navigator5 = default(System.Xml.XPath.XPathNavigator);
        navigator5 = SyncToNavigator(navigator5, current);
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(312), runtime.GetAtomizedName(1))) {
            result5.AddClone(navigator5);
            result5 = attributes5;
        }
        b(query5, attributes5);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query6 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes6 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes6 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes6);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result6 = attributes6;
        System.Xml.XPath.XPathNavigator navigator6 = default(System.Xml.XPath.XPathNavigator);
        navigator6 = SyncToNavigator(navigator6, current);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(313), runtime.GetAtomizedName(1))) {
            result6.AddClone(navigator6);
            result6 = attributes6;
        }
        b(query6, attributes6);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query7 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes7 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes7 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes7);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result7 = attributes7;
        System.Xml.XPath.XPathNavigator navigator7 = default(System.Xml.XPath.XPathNavigator);
        navigator7 = SyncToNavigator(navigator7, current);
        if (navigator7.MoveToAttribute(runtime.GetAtomizedName(314), runtime.GetAtomizedName(1))) {
            result7.AddClone(navigator7);
            result7 = attributes7;
        }
        b(query7, attributes7);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query8 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes8 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes8 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes8);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result8 = attributes8;
        System.Xml.XPath.XPathNavigator navigator8 = default(System.Xml.XPath.XPathNavigator);
        navigator8 = SyncToNavigator(navigator8, current);
        if (navigator8.MoveToAttribute(runtime.GetAtomizedName(315), runtime.GetAtomizedName(1))) {
            result8.AddClone(navigator8);
            result8 = attributes8;
        }
        b(query8, attributes8);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query9 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes9 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes9 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes9);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result9 = attributes9;
        System.Xml.XPath.XPathNavigator navigator9 = default(System.Xml.XPath.XPathNavigator);
        navigator9 = SyncToNavigator(navigator9, current);
        if (navigator9.MoveToAttribute(runtime.GetAtomizedName(316), runtime.GetAtomizedName(1))) {
            result9.AddClone(navigator9);
            result9 = attributes9;
        }
        b(query9, attributes9);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query10 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes10 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes10 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes10);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result10 = attributes10;
        System.Xml.XPath.XPathNavigator navigator10 = default(System.Xml.XPath.XPathNavigator);
        navigator10 = SyncToNavigator(navigator10, current);
        // Index 140 is also the last attribute looked up by da, so both methods hand that
        // attribute to b.
        if (navigator10.MoveToAttribute(runtime.GetAtomizedName(140), runtime.GetAtomizedName(1))) {
            result10.AddClone(navigator10);
            result10 = attributes10;
        }
        b(query10, attributes10);
        System.Xml.Xsl.Runtime.ElementContentIterator children = new System.Xml.Xsl.Runtime.ElementContentIterator();
        // After all ten attribute calls, children with local name index 317 in namespace index 309
        // are walked and each is passed to ib.
        children.Create(current, runtime.GetAtomizedName(317), runtime.GetAtomizedName(309));
        while (children.MoveNext()) {
            ib(runtime, children.Current);
        }
    }

    /// <summary>
    /// Like cx, makes no attribute lookups. It visits only child elements with local name index 318
    /// in namespace index 309 and passes each to ib in document order.
    /// </summary>
    private static void cz(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.ElementContentIterator children = new System.Xml.Xsl.Runtime.ElementContentIterator();
        children.Create(current, runtime.GetAtomizedName(318), runtime.GetAtomizedName(309));
        while (children.MoveNext()) {
            ib(runtime, children.Current);
        }
    }

    /// <summary>
    /// Handles three attributes and no children: indices 319 and 320, then 140, each looked up on
    /// current and sent to b even when absent.
    /// </summary>
    private static void da(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime query1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result1 = attributes1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(319), runtime.GetAtomizedName(1))) {
            result1.AddClone(navigator1);
            result1 = attributes1;
        }
        b(query1, attributes1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result2 = attributes2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, current);
        // As in every other block, a missing attribute at index 320 still leads to a b call, here
        // with an empty sequence.
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(320), runtime.GetAtomizedName(1))) {
            result2.AddClone(navigator2);
            result2 = attributes2;
        }
        b(query2, attributes2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query3 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result3 = attributes3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(140), runtime.GetAtomizedName(1))) {
            result3.AddClone(navigator3);
            result3 = attributes3;
        }
        // da ends after the third b call; child elements of current are not visited by this
        // method.
        b(query3, attributes3);
    }

    /// <summary>
    /// Processes three attributes and then one child pass. The first two sequences go to b, and the
    /// third, at index 322, goes to c. Children are matched in namespace index 324 rather than the
    /// 309 used by the earlier child passes.
    /// </summary>
    private static void db(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime query1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result1 = attributes1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        // Index 34 is the first attribute name here, paired with the namespace at index 1 like
        // every other attribute lookup in this file.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
            result1.AddClone(navigator1);
            result1 = attributes1;
        }
        b(query1, attributes1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result2 = attributes2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(321), runtime.GetAtomizedName(1))) {
            result2.AddClone(navigator2);
            result2 = attributes2;
        }
        b(query2, attributes2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query3 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result3 = attributes3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(322), runtime.GetAtomizedName(1))) {
            result3.AddClone(navigator3);
            result3 = attributes3;
        }
        // c receives the third sequence, which holds the attribute at index 322 or nothing.
        c(query3, attributes3);
        System.Xml.Xsl.Runtime.ElementContentIterator children = new System.Xml.Xsl.Runtime.ElementContentIterator();
        // Create selects children with local name index 323 in namespace index 324; ib gets each
        // one only after all three attribute calls have been made.
        children.Create(current, runtime.GetAtomizedName(323), runtime.GetAtomizedName(324));
        while (children.MoveNext()) {
            ib(runtime, children.Current);
        }
    }

    /// <summary>
    /// Handles three attributes through b and then three separate child passes, one per local name,
    /// each in namespace index 324. The passes run one after another, so all children of the first
    /// name reach ib before any of the second, however they are mixed in the document.
    /// </summary>
    private static void dc(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime query1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result1 = attributes1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        // dc's first lookup uses index 325; all three of its attribute blocks pass their sequence
        // to b.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(325), runtime.GetAtomizedName(1))) {
            result1.AddClone(navigator1);
            result1 = attributes1;
        }
        b(query1, attributes1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result2 = attributes2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(326), runtime.GetAtomizedName(1))) {
            result2.AddClone(navigator2);
            result2 = attributes2;
        }
        b(query2, attributes2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query3 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result3 = attributes3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        // Index 176 is the third attribute; as elsewhere, its b call is made even when the
        // attribute is missing.
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(176), runtime.GetAtomizedName(1))) {
            result3.AddClone(navigator3);
            result3 = attributes3;
        }
        b(query3, attributes3);
        // Worked case: with children in the order 327, 328, 327, 329, this pass gives ib both 327
        // children first. The next pass gives the 328 child, and the last pass gives the 329
        // child.
        System.Xml.Xsl.Runtime.ElementContentIterator children1 = new System.Xml.Xsl.Runtime.ElementContentIterator();
        children1.Create(current, runtime.GetAtomizedName(327), runtime.GetAtomizedName(324));
        while (children1.MoveNext()) {
            ib(runtime, children1.Current);
        }
        // The second pass creates a new iterator from current, so the first pass having reached
        // its end does not affect it.
        System.Xml.Xsl.Runtime.ElementContentIterator children2 = new System.Xml.Xsl.Runtime.ElementContentIterator();
        children2.Create(current, runtime.GetAtomizedName(328), runtime.GetAtomizedName(324));
        while (children2.MoveNext()) {
            ib(runtime, children2.Current);
        }
        // The third pass is for local name index 329; if current has no such child, this loop does
        // nothing and dc returns.
        System.Xml.Xsl.Runtime.ElementContentIterator children3 = new System.Xml.Xsl.Runtime.ElementContentIterator();
        children3.Create(current, runtime.GetAtomizedName(329), runtime.GetAtomizedName(324));
        while (children3.MoveNext()) {
            ib(runtime, children3.Current);
        }
    }

    /// <summary>
    /// Looks up fifteen attributes and visits no children, choosing the routine by block. The first
    /// and fourth sequences go to b, the second, third and fifth through twelfth go to c, and the
    /// last three go to b. Every lookup runs even for an absent attribute, so each element leads to
    /// exactly five b calls and ten c calls.
    /// </summary>
    private static void dd(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime query1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result1 = attributes1;
        System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
        navigator1 = SyncToNavigator(navigator1, current);
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(330), runtime.GetAtomizedName(1))) {
            result1.AddClone(navigator1);
            result1 = attributes1;
        }
        b(query1, attributes1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result2 = attributes2;
        System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
        navigator2 = SyncToNavigator(navigator2, current);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(331), runtime.GetAtomizedName(1))) {
            result2.AddClone(navigator2);
            result2 = attributes2;
        }
        // From here the sequence goes to c. The choice between b and c is written separately in
        // each block, so it has to be changed block by block and not by index range.
        c(query2, attributes2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query3 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result3 = attributes3;
        System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
        navigator3 = SyncToNavigator(navigator3, current);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(332), runtime.GetAtomizedName(1))) {
            result3.AddClone(navigator3);
            result3 = attributes3;
        }
        c(query3, attributes3);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query4 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes4);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result4 = attributes4;
        System.Xml.XPath.XPathNavigator navigator4 = default(System.Xml.XPath.XPathNavigator);
        navigator4 = SyncToNavigator(navigator4, current);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(333), runtime.GetAtomizedName(1))) {
            result4.AddClone(navigator4);
            result4 = attributes4;
        }
        // The fourth attribute, at index 333, breaks the run of c calls and goes to b.
        b(query4, attributes4);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query5 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes5);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result5 = attributes5;
        System.Xml.XPath.XPathNavigator navigator5 = default(System.Xml.XPath.XPathNavigator);
        navigator5 = SyncToNavigator(navigator5, current);
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(334), runtime.GetAtomizedName(1))) {
            result5.AddClone(navigator5);
            result5 = attributes5;
        }
        // From index 334 through index 341, every sequence goes to c, eight blocks in a row.
        c(query5, attributes5);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query6 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes6 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes6 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes6);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result6 = attributes6;
        System.Xml.XPath.XPathNavigator navigator6 = default(System.Xml.XPath.XPathNavigator);
        navigator6 = SyncToNavigator(navigator6, current);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(335), runtime.GetAtomizedName(1))) {
            result6.AddClone(navigator6);
            result6 = attributes6;
        }
        c(query6, attributes6);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query7 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes7 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes7 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes7);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result7 = attributes7;
        System.Xml.XPath.XPathNavigator navigator7 = default(System.Xml.XPath.XPathNavigator);
        navigator7 = SyncToNavigator(navigator7, current);
        if (navigator7.MoveToAttribute(runtime.GetAtomizedName(336), runtime.GetAtomizedName(1))) {
            result7.AddClone(navigator7);
            result7 = attributes7;
        }
        c(query7, attributes7);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query8 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes8 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes8 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes8);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result8 = attributes8;
        System.Xml.XPath.XPathNavigator navigator8 = default(System.Xml.XPath.XPathNavigator);
        navigator8 = SyncToNavigator(navigator8, current);
        if (navigator8.MoveToAttribute(runtime.GetAtomizedName(337), runtime.GetAtomizedName(1))) {
            result8.AddClone(navigator8);
            result8 = attributes8;
        }
        c(query8, attributes8);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query9 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes9 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes9 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes9);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result9 = attributes9;
        System.Xml.XPath.XPathNavigator navigator9 = default(System.Xml.XPath.XPathNavigator);
        navigator9 = SyncToNavigator(navigator9, current);
        if (navigator9.MoveToAttribute(runtime.GetAtomizedName(338), runtime.GetAtomizedName(1))) {
            result9.AddClone(navigator9);
            result9 = attributes9;
        }
        c(query9, attributes9);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query10 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes10 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes10 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes10);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result10 = attributes10;
        System.Xml.XPath.XPathNavigator navigator10 = default(System.Xml.XPath.XPathNavigator);
        navigator10 = SyncToNavigator(navigator10, current);
        if (navigator10.MoveToAttribute(runtime.GetAtomizedName(339), runtime.GetAtomizedName(1))) {
            result10.AddClone(navigator10);
            result10 = attributes10;
        }
        c(query10, attributes10);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query11 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes11 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes11 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes11);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result11 = attributes11;
        System.Xml.XPath.XPathNavigator navigator11 = default(System.Xml.XPath.XPathNavigator);
        navigator11 = SyncToNavigator(navigator11, current);
        if (navigator11.MoveToAttribute(runtime.GetAtomizedName(340), runtime.GetAtomizedName(1))) {
            result11.AddClone(navigator11);
            result11 = attributes11;
        }
        c(query11, attributes11);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query12 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes12 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes12 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes12);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result12 = attributes12;
        System.Xml.XPath.XPathNavigator navigator12 = default(System.Xml.XPath.XPathNavigator);
        navigator12 = SyncToNavigator(navigator12, current);
        if (navigator12.MoveToAttribute(runtime.GetAtomizedName(341), runtime.GetAtomizedName(1))) {
            result12.AddClone(navigator12);
            result12 = attributes12;
        }
        c(query12, attributes12);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query13 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes13 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes13 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes13);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result13 = attributes13;
        System.Xml.XPath.XPathNavigator navigator13 = default(System.Xml.XPath.XPathNavigator);
        navigator13 = SyncToNavigator(navigator13, current);
        if (navigator13.MoveToAttribute(runtime.GetAtomizedName(342), runtime.GetAtomizedName(1))) {
            result13.AddClone(navigator13);
            result13 = attributes13;
        }
        // The last three attributes, at indices 342 to 344, return to b.
        b(query13, attributes13);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query14 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes14 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes14 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes14);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result14 = attributes14;
        System.Xml.XPath.XPathNavigator navigator14 = default(System.Xml.XPath.XPathNavigator);
        navigator14 = SyncToNavigator(navigator14, current);
        if (navigator14.MoveToAttribute(runtime.GetAtomizedName(343), runtime.GetAtomizedName(1))) {
            result14.AddClone(navigator14);
            result14 = attributes14;
        }
        b(query14, attributes14);
        System.Xml.Xsl.Runtime.XmlQueryRuntime query15 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes15 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        attributes15 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes15);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence result15 = attributes15;
        System.Xml.XPath.XPathNavigator navigator15 = default(System.Xml.XPath.XPathNavigator);
        navigator15 = SyncToNavigator(navigator15, current);
        if (navigator15.MoveToAttribute(runtime.GetAtomizedName(344), runtime.GetAtomizedName(1))) {
            result15.AddClone(navigator15);
            result15 = attributes15;
        }
        // Worked case: if current carries only the attribute at index 344, the fourteen earlier
        // calls all receive empty sequences and only this final b call gets a node.
        b(query15, attributes15);
    }
}
