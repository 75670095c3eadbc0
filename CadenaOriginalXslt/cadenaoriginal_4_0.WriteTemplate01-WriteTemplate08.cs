/*
 * Takes the runtime and a navigator on one context element, looks up a fixed list of its
 * attributes and child elements, and hands each, in a fixed order, to the helpers b, c, ib and hn.
 * For each attribute, a method copies the context navigator and tries to move the copy onto the
 * attribute named by an atomized local name and namespace. It wraps the result, one node or none,
 * in a node sequence and passes that to b or c. Matching child elements are walked with
 * ElementContentIterator and each is passed to ib; WriteTemplate04 also repeats attribute lookups
 * for every matching child. The order of the blocks in each method fixes the order of the helper
 * calls, and lookups work on copies, so the context navigator stays on its element throughout.
 */
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_4_0 {
    /// <summary>
    /// Looks up twelve attributes of the context element in turn and passes each lookup's sequence
    /// to one helper. b gets the attributes at indices 410, 411, 442 and 444, and c gets the other
    /// eight, so the choice of helper is made per attribute, not by position.
    /// </summary>
    private static void WriteTemplate01(
        XmlQueryRuntime __rt,
        XPathNavigator __input_param) {
        XmlQueryOutput __output = __rt.Output;
        // __runtime_000 is the same object as __rt. Each block below follows the same steps: alias
        // the runtime, get an empty sequence, copy the context navigator, try to move the copy
        // onto one attribute, add it if found, and call the helper.
        XmlQueryRuntime __runtime_000 = __rt;
        // Starting from null means the CreateOrReuse call below builds a fresh sequence that
        // belongs to this block alone.
        XmlQueryNodeSequence __seq_000 = null;
        // CreateOrReuse returns a new empty sequence when given null. Given an existing sequence,
        // it clears and returns that one instead, which the loop in WriteTemplate04 relies on.
        __seq_000 = XmlQueryNodeSequence.CreateOrReuse(__seq_000);
        XmlQueryNodeSequence __pages_000 = __seq_000;
        XPathNavigator __node_000 = null;
        // With a null first argument, SyncToNavigator returns a clone of __input_param. The
        // MoveToAttribute below therefore moves only the copy, and __input_param stays on the
        // element for every later lookup in this method.
        __node_000 = XmlQueryRuntime.SyncToNavigator(__node_000, __input_param);
        // MoveToAttribute takes a local name and then a namespace. Both come from the runtime's
        // atomized name table by index, and index 1 is the namespace for every attribute lookup in
        // this file. On a miss it returns false and leaves the navigator where it was.
        if (__node_000.MoveToAttribute(
            __rt.GetAtomizedName(410),
            __rt.GetAtomizedName(1))) {
            // AddClone stores a separate copy of the navigator, so the sequence keeps its
            // attribute node even if __node_000 is moved or reused later.
            __pages_000.AddClone(__node_000);
            // After the add, __pages_000 still refers to __seq_000, so the sequence handed to the
            // helper below is the same one the clone went into.
            __pages_000 = __seq_000;
        }
        // b is called whether or not the attribute was found, and a missing attribute gives it a
        // sequence with zero items. For example, an element with neither index 410 nor index 411
        // still causes two calls to b, each with an empty sequence.
        b(__runtime_000, __seq_000);

        XmlQueryRuntime __runtime_001 = __rt;
        XmlQueryNodeSequence __seq_001 = null;
        __seq_001 = XmlQueryNodeSequence.CreateOrReuse(__seq_001);
        XmlQueryNodeSequence __pages_001 = __seq_001;
        XPathNavigator __node_001 = null;
        // This is a fresh clone again, not a reuse of __node_000, so the earlier successful move
        // onto an attribute cannot leak into this lookup.
        __node_001 = XmlQueryRuntime.SyncToNavigator(__node_001, __input_param);
        if (__node_001.MoveToAttribute(
            __rt.GetAtomizedName(411),
            __rt.GetAtomizedName(1))) {
            __pages_001.AddClone(__node_001);
            __pages_001 = __seq_001;
        }
        b(__runtime_001, __seq_001);

        XmlQueryRuntime __runtime_002 = __rt;
        XmlQueryNodeSequence __seq_002 = null;
        __seq_002 = XmlQueryNodeSequence.CreateOrReuse(__seq_002);
        XmlQueryNodeSequence __pages_002 = __seq_002;
        XPathNavigator __node_002 = null;
        __node_002 = XmlQueryRuntime.SyncToNavigator(__node_002, __input_param);
        if (__node_002.MoveToAttribute(
            __rt.GetAtomizedName(441),
            __rt.GetAtomizedName(1))) {
            __pages_002.AddClone(__node_002);
            __pages_002 = __seq_002;
        }
        // From this block on, the sequence goes to c rather than b. Swapping the helper for one
        // attribute changes which routine receives it, without changing the order of the calls.
        c(__runtime_002, __seq_002);

        XmlQueryRuntime __runtime_003 = __rt;
        XmlQueryNodeSequence __seq_003 = null;
        __seq_003 = XmlQueryNodeSequence.CreateOrReuse(__seq_003);
        XmlQueryNodeSequence __pages_003 = __seq_003;
        XPathNavigator __node_003 = null;
        __node_003 = XmlQueryRuntime.SyncToNavigator(__node_003, __input_param);
        if (__node_003.MoveToAttribute(
            __rt.GetAtomizedName(427),
            __rt.GetAtomizedName(1))) {
            __pages_003.AddClone(__node_003);
            __pages_003 = __seq_003;
        }
        // Indices 427 and 428 also appear in WriteTemplate02, where they likewise go to c.
        c(__runtime_003, __seq_003);

        XmlQueryRuntime __runtime_004 = __rt;
        XmlQueryNodeSequence __seq_004 = null;
        __seq_004 = XmlQueryNodeSequence.CreateOrReuse(__seq_004);
        XmlQueryNodeSequence __pages_004 = __seq_004;
        XPathNavigator __node_004 = null;
        __node_004 = XmlQueryRuntime.SyncToNavigator(__node_004, __input_param);
        if (__node_004.MoveToAttribute(
            __rt.GetAtomizedName(428),
            __rt.GetAtomizedName(1))) {
            __pages_004.AddClone(__node_004);
            __pages_004 = __seq_004;
        }
        c(__runtime_004, __seq_004);

        XmlQueryRuntime __runtime_005 = __rt;
        XmlQueryNodeSequence __seq_005 = null;
        __seq_005 = XmlQueryNodeSequence.CreateOrReuse(__seq_005);
        XmlQueryNodeSequence __pages_005 = __seq_005;
        XPathNavigator __node_005 = null;
        __node_005 = XmlQueryRuntime.SyncToNavigator(__node_005, __input_param);
        if (__node_005.MoveToAttribute(
            __rt.GetAtomizedName(442),
            __rt.GetAtomizedName(1))) {
            __pages_005.AddClone(__node_005);
            __pages_005 = __seq_005;
        }
        // Index 442 goes back to b after three calls to c, which shows that each attribute has its
        // own fixed helper.
        b(__runtime_005, __seq_005);

        XmlQueryRuntime __runtime_006 = __rt;
        XmlQueryNodeSequence __seq_006 = null;
        __seq_006 = XmlQueryNodeSequence.CreateOrReuse(__seq_006);
        XmlQueryNodeSequence __pages_006 = __seq_006;
        XPathNavigator __node_006 = null;
        __node_006 = XmlQueryRuntime.SyncToNavigator(__node_006, __input_param);
        if (__node_006.MoveToAttribute(
            __rt.GetAtomizedName(443),
            __rt.GetAtomizedName(1))) {
            __pages_006.AddClone(__node_006);
            __pages_006 = __seq_006;
        }
        c(__runtime_006, __seq_006);

        XmlQueryRuntime __runtime_007 = __rt;
        XmlQueryNodeSequence __seq_007 = null;
        __seq_007 = XmlQueryNodeSequence.CreateOrReuse(__seq_007);
        XmlQueryNodeSequence __pages_007 = __seq_007;
        XPathNavigator __node_007 = null;
        __node_007 = XmlQueryRuntime.SyncToNavigator(__node_007, __input_param);
        if (__node_007.MoveToAttribute(
            __rt.GetAtomizedName(444),
            __rt.GetAtomizedName(1))) {
            __pages_007.AddClone(__node_007);
            __pages_007 = __seq_007;
        }
        // Index 444 is the last attribute in this method passed to b; the four lookups that follow
        // all go to c.
        b(__runtime_007, __seq_007);

        XmlQueryRuntime __runtime_008 = __rt;
        XmlQueryNodeSequence __seq_008 = null;
        __seq_008 = XmlQueryNodeSequence.CreateOrReuse(__seq_008);
        XmlQueryNodeSequence __pages_008 = __seq_008;
        XPathNavigator __node_008 = null;
        __node_008 = XmlQueryRuntime.SyncToNavigator(__node_008, __input_param);
        if (__node_008.MoveToAttribute(
            __rt.GetAtomizedName(445),
            __rt.GetAtomizedName(1))) {
            __pages_008.AddClone(__node_008);
            __pages_008 = __seq_008;
        }
        c(__runtime_008, __seq_008);

        XmlQueryRuntime __runtime_009 = __rt;
        XmlQueryNodeSequence __seq_009 = null;
        __seq_009 = XmlQueryNodeSequence.CreateOrReuse(__seq_009);
        XmlQueryNodeSequence __pages_009 = __seq_009;
        XPathNavigator __node_009 = null;
        __node_009 = XmlQueryRuntime.SyncToNavigator(__node_009, __input_param);
        if (__node_009.MoveToAttribute(
            __rt.GetAtomizedName(446),
            __rt.GetAtomizedName(1))) {
            __pages_009.AddClone(__node_009);
            __pages_009 = __seq_009;
        }
        c(__runtime_009, __seq_009);

        XmlQueryRuntime __runtime_010 = __rt;
        XmlQueryNodeSequence __seq_010 = null;
        __seq_010 = XmlQueryNodeSequence.CreateOrReuse(__seq_010);
        XmlQueryNodeSequence __pages_010 = __seq_010;
        XPathNavigator __node_010 = null;
        __node_010 = XmlQueryRuntime.SyncToNavigator(__node_010, __input_param);
        if (__node_010.MoveToAttribute(
            __rt.GetAtomizedName(447),
            __rt.GetAtomizedName(1))) {
            __pages_010.AddClone(__node_010);
            __pages_010 = __seq_010;
        }
        c(__runtime_010, __seq_010);

        XmlQueryRuntime __runtime_011 = __rt;
        XmlQueryNodeSequence __seq_011 = null;
        __seq_011 = XmlQueryNodeSequence.CreateOrReuse(__seq_011);
        XmlQueryNodeSequence __pages_011 = __seq_011;
        XPathNavigator __node_011 = null;
        __node_011 = XmlQueryRuntime.SyncToNavigator(__node_011, __input_param);
        if (__node_011.MoveToAttribute(
            __rt.GetAtomizedName(448),
            __rt.GetAtomizedName(1))) {
            __pages_011.AddClone(__node_011);
            __pages_011 = __seq_011;
        }
        // Last of the twelve lookups. This method never walks child elements, so it makes exactly
        // twelve helper calls whatever the element holds.
        c(__runtime_011, __seq_011);
    }

    /// <summary>
    /// Passes four attributes to helpers (b, b, c, c), then walks two kinds of child element and
    /// hands each match to ib. It makes four helper calls even when the element has none of these
    /// attributes.
    /// </summary>
    private static void WriteTemplate02(
        XmlQueryRuntime __rt,
        XPathNavigator __input_param) {
        XmlQueryOutput __output = __rt.Output;
        XmlQueryRuntime __runtime_000 = __rt;
        XmlQueryNodeSequence __seq_000 = null;
        __seq_000 = XmlQueryNodeSequence.CreateOrReuse(__seq_000);
        XmlQueryNodeSequence __pages_000 = __seq_000;
        XPathNavigator __node_000 = null;
        __node_000 = XmlQueryRuntime.SyncToNavigator(__node_000, __input_param);
        if (__node_000.MoveToAttribute(
            __rt.GetAtomizedName(449),
            __rt.GetAtomizedName(1))) {
            __pages_000.AddClone(__node_000);
            __pages_000 = __seq_000;
        }
        b(__runtime_000, __seq_000);

        XmlQueryRuntime __runtime_001 = __rt;
        XmlQueryNodeSequence __seq_001 = null;
        __seq_001 = XmlQueryNodeSequence.CreateOrReuse(__seq_001);
        XmlQueryNodeSequence __pages_001 = __seq_001;
        XPathNavigator __node_001 = null;
        __node_001 = XmlQueryRuntime.SyncToNavigator(__node_001, __input_param);
        if (__node_001.MoveToAttribute(
            __rt.GetAtomizedName(450),
            __rt.GetAtomizedName(1))) {
            __pages_001.AddClone(__node_001);
            __pages_001 = __seq_001;
        }
        b(__runtime_001, __seq_001);

        XmlQueryRuntime __runtime_002 = __rt;
        XmlQueryNodeSequence __seq_002 = null;
        __seq_002 = XmlQueryNodeSequence.CreateOrReuse(__seq_002);
        XmlQueryNodeSequence __pages_002 = __seq_002;
        XPathNavigator __node_002 = null;
        __node_002 = XmlQueryRuntime.SyncToNavigator(__node_002, __input_param);
        // The same name indices 427 and 428 used in WriteTemplate01 are looked up here, and here
        // too they go to c.
        if (__node_002.MoveToAttribute(
            __rt.GetAtomizedName(427),
            __rt.GetAtomizedName(1))) {
            __pages_002.AddClone(__node_002);
            __pages_002 = __seq_002;
        }
        c(__runtime_002, __seq_002);

        XmlQueryRuntime __runtime_003 = __rt;
        XmlQueryNodeSequence __seq_003 = null;
        __seq_003 = XmlQueryNodeSequence.CreateOrReuse(__seq_003);
        XmlQueryNodeSequence __pages_003 = __seq_003;
        XPathNavigator __node_003 = null;
        __node_003 = XmlQueryRuntime.SyncToNavigator(__node_003, __input_param);
        if (__node_003.MoveToAttribute(
            __rt.GetAtomizedName(428),
            __rt.GetAtomizedName(1))) {
            __pages_003.AddClone(__node_003);
            __pages_003 = __seq_003;
        }
        c(__runtime_003, __seq_003);

        // ElementContentIterator is a struct, so default(...) gives a blank instance that Create
        // sets up. Create points it at the children of __input_param whose local name is index 451
        // and whose namespace is index 531, visited in document order.
        ElementContentIterator B_iter_000 = default(ElementContentIterator);
        B_iter_000.Create(
            __input_param,
            __rt.GetAtomizedName(451),
            __rt.GetAtomizedName(531));
        // MoveNext returns false once no further matching child exists. An element with no such
        // children therefore makes zero calls to ib.
        while (B_iter_000.MoveNext()) {
            ib(__rt, B_iter_000.Current);
        }
        // The second walk starts only after the first has finished, so children are grouped by
        // name. For children in the order A(451), B(452), A(451), ib receives A, A, then B.
        ElementContentIterator B_iter_001 = default(ElementContentIterator);
        B_iter_001.Create(
            __input_param,
            __rt.GetAtomizedName(452),
            __rt.GetAtomizedName(531));
        while (B_iter_001.MoveNext()) {
            ib(__rt, B_iter_001.Current);
        }
    }

    /// <summary>
    /// Looks up two attributes and passes both sequences to b. It has no child walks, so it always
    /// makes exactly two calls to b.
    /// </summary>
    private static void WriteTemplate03(
        XmlQueryRuntime __rt,
        XPathNavigator __input_param) {
        XmlQueryOutput __output = __rt.Output;
        XmlQueryRuntime __runtime_000 = __rt;
        XmlQueryNodeSequence __seq_000 = null;
        __seq_000 = XmlQueryNodeSequence.CreateOrReuse(__seq_000);
        XmlQueryNodeSequence __pages_000 = __seq_000;
        XPathNavigator __node_000 = null;
        __node_000 = XmlQueryRuntime.SyncToNavigator(__node_000, __input_param);
        if (__node_000.MoveToAttribute(
            __rt.GetAtomizedName(453),
            __rt.GetAtomizedName(1))) {
            __pages_000.AddClone(__node_000);
            __pages_000 = __seq_000;
        }
        // An absent attribute at index 453 still gives b an empty sequence, so b must accept zero
        // items.
        b(__runtime_000, __seq_000);

        XmlQueryRuntime __runtime_001 = __rt;
        XmlQueryNodeSequence __seq_001 = null;
        __seq_001 = XmlQueryNodeSequence.CreateOrReuse(__seq_001);
        XmlQueryNodeSequence __pages_001 = __seq_001;
        XPathNavigator __node_001 = null;
        __node_001 = XmlQueryRuntime.SyncToNavigator(__node_001, __input_param);
        if (__node_001.MoveToAttribute(
            __rt.GetAtomizedName(454),
            __rt.GetAtomizedName(1))) {
            __pages_001.AddClone(__node_001);
            __pages_001 = __seq_001;
        }
        b(__runtime_001, __seq_001);
    }

    /// <summary>
    /// Passes four attributes of the context element to b. Then, for each child matching index 459,
    /// it passes three attributes of that child to b as well.
    /// </summary>
    private static void WriteTemplate04(
        XmlQueryRuntime __rt,
        XPathNavigator __input_param) {
        XmlQueryOutput __output = __rt.Output;
        XmlQueryRuntime __runtime_000 = __rt;
        XmlQueryNodeSequence __seq_000 = null;
        __seq_000 = XmlQueryNodeSequence.CreateOrReuse(__seq_000);
        XmlQueryNodeSequence __pages_000 = __seq_000;
        XPathNavigator __node_000 = null;
        __node_000 = XmlQueryRuntime.SyncToNavigator(__node_000, __input_param);
        if (__node_000.MoveToAttribute(
            __rt.GetAtomizedName(455),
            __rt.GetAtomizedName(1))) {
            __pages_000.AddClone(__node_000);
            __pages_000 = __seq_000;
        }
        b(__runtime_000, __seq_000);

        XmlQueryRuntime __runtime_001 = __rt;
        XmlQueryNodeSequence __seq_001 = null;
        __seq_001 = XmlQueryNodeSequence.CreateOrReuse(__seq_001);
        XmlQueryNodeSequence __pages_001 = __seq_001;
        XPathNavigator __node_001 = null;
        __node_001 = XmlQueryRuntime.SyncToNavigator(__node_001, __input_param);
        if (__node_001.MoveToAttribute(
            __rt.GetAtomizedName(456),
            __rt.GetAtomizedName(1))) {
            __pages_001.AddClone(__node_001);
            __pages_001 = __seq_001;
        }
        b(__runtime_001, __seq_001);

        XmlQueryRuntime __runtime_002 = __rt;
        XmlQueryNodeSequence __seq_002 = null;
        __seq_002 = XmlQueryNodeSequence.CreateOrReuse(__seq_002);
        XmlQueryNodeSequence __pages_002 = __seq_002;
        XPathNavigator __node_002 = null;
        __node_002 = XmlQueryRuntime.SyncToNavigator(__node_002, __input_param);
        if (__node_002.MoveToAttribute(
            __rt.GetAtomizedName(457),
            __rt.GetAtomizedName(1))) {
            __pages_002.AddClone(__node_002);
            __pages_002 = __seq_002;
        }
        b(__runtime_002, __seq_002);

        XmlQueryRuntime __runtime_003 = __rt;
        XmlQueryNodeSequence __seq_003 = null;
        __seq_003 = XmlQueryNodeSequence.CreateOrReuse(__seq_003);
        XmlQueryNodeSequence __pages_003 = __seq_003;
        XPathNavigator __node_003 = null;
        __node_003 = XmlQueryRuntime.SyncToNavigator(__node_003, __input_param);
        if (__node_003.MoveToAttribute(
            __rt.GetAtomizedName(458),
            __rt.GetAtomizedName(1))) {
            __pages_003.AddClone(__node_003);
            __pages_003 = __seq_003;
        }
        // This is the last lookup on the context element itself; every lookup after it reads
        // attributes of a child.
        b(__runtime_003, __seq_003);

        // Children are matched by local name index 459 in namespace index 531, the same namespace
        // index the other child walks use outside WriteTemplate08.
        ElementContentIterator B_iter_000 = default(ElementContentIterator);
        B_iter_000.Create(
            __input_param,
            __rt.GetAtomizedName(459),
            __rt.GetAtomizedName(531));
        // These sequences and navigators are declared outside the loop so each pass reuses them.
        // CreateOrReuse clears and returns the same sequence, and SyncToNavigator moves the
        // existing navigator rather than cloning when it can. As a result, b must be finished with
        // a sequence before the next pass, because the next CreateOrReuse empties it.
        XmlQueryNodeSequence __seq_004 = null;
        XPathNavigator __node_004 = null;
        XmlQueryNodeSequence __seq_005 = null;
        XPathNavigator __node_005 = null;
        XmlQueryNodeSequence __seq_006 = null;
        XPathNavigator __node_006 = null;
        // For an element with three matching children, b is called 4 + 3 × 3 = 13 times: four
        // times for the element's own attributes, then three times per child, in document order.
        while (B_iter_000.MoveNext()) {
            XmlQueryRuntime __runtime_004 = __rt;
            __seq_004 = XmlQueryNodeSequence.CreateOrReuse(__seq_004);
            XmlQueryNodeSequence __pages_004 = __seq_004;
            // The navigator is synced to the current child, not to __input_param, so the three
            // lookups below read the child's attributes. Re-syncing also undoes any move onto an
            // attribute from the previous pass.
            __node_004 = XmlQueryRuntime.SyncToNavigator(__node_004, B_iter_000.Current);
            if (__node_004.MoveToAttribute(
                __rt.GetAtomizedName(460),
                __rt.GetAtomizedName(1))) {
                __pages_004.AddClone(__node_004);
                __pages_004 = __seq_004;
            }
            // A child without the attribute at index 460 still produces one call to b, with an
            // empty sequence.
            b(__runtime_004, __seq_004);

            XmlQueryRuntime __runtime_005 = __rt;
            __seq_005 = XmlQueryNodeSequence.CreateOrReuse(__seq_005);
            XmlQueryNodeSequence __pages_005 = __seq_005;
            // Each of the three lookups keeps its own navigator and sequence, so a success in one
            // cannot affect another.
            __node_005 = XmlQueryRuntime.SyncToNavigator(__node_005, B_iter_000.Current);
            if (__node_005.MoveToAttribute(
                __rt.GetAtomizedName(461),
                __rt.GetAtomizedName(1))) {
                __pages_005.AddClone(__node_005);
                __pages_005 = __seq_005;
            }
            b(__runtime_005, __seq_005);

            XmlQueryRuntime __runtime_006 = __rt;
            __seq_006 = XmlQueryNodeSequence.CreateOrReuse(__seq_006);
            XmlQueryNodeSequence __pages_006 = __seq_006;
            __node_006 = XmlQueryRuntime.SyncToNavigator(__node_006, B_iter_000.Current);
            if (__node_006.MoveToAttribute(
                __rt.GetAtomizedName(462),
                __rt.GetAtomizedName(1))) {
                __pages_006.AddClone(__node_006);
                __pages_006 = __seq_006;
            }
            // Three calls to b per child are made even when the child has none of the three
            // attributes.
            b(__runtime_006, __seq_006);
        }
    }

    /// <summary>
    /// Makes no attribute lookups: it only walks the children matching local name index 463 and
    /// namespace index 531 and hands each to ib, so an element without such children causes no
    /// calls.
    /// </summary>
    private static void WriteTemplate05(
        XmlQueryRuntime __rt,
        XPathNavigator __input_param) {
        XmlQueryOutput __output = __rt.Output;
        ElementContentIterator B_iter_000 = default(ElementContentIterator);
        B_iter_000.Create(
            __input_param,
            __rt.GetAtomizedName(463),
            __rt.GetAtomizedName(531));
        while (B_iter_000.MoveNext()) {
            ib(__rt, B_iter_000.Current);
        }
    }

    /// <summary>
    /// Six attribute lookups go to b, c, c, b, c, c in that order. Then children matching index 470
    /// go to ib, and last, hn receives the context element itself.
    /// </summary>
    private static void WriteTemplate06(
        XmlQueryRuntime __rt,
        XPathNavigator __input_param) {
        XmlQueryOutput __output = __rt.Output;
        XmlQueryRuntime __runtime_000 = __rt;
        XmlQueryNodeSequence __seq_000 = null;
        __seq_000 = XmlQueryNodeSequence.CreateOrReuse(__seq_000);
        XmlQueryNodeSequence __pages_000 = __seq_000;
        XPathNavigator __node_000 = null;
        __node_000 = XmlQueryRuntime.SyncToNavigator(__node_000, __input_param);
        if (__node_000.MoveToAttribute(
            __rt.GetAtomizedName(464),
            __rt.GetAtomizedName(1))) {
            __pages_000.AddClone(__node_000);
            __pages_000 = __seq_000;
        }
        // b gets the first sequence, whether it holds the attribute at index 464 or is empty.
        b(__runtime_000, __seq_000);

        XmlQueryRuntime __runtime_001 = __rt;
        XmlQueryNodeSequence __seq_001 = null;
        __seq_001 = XmlQueryNodeSequence.CreateOrReuse(__seq_001);
        XmlQueryNodeSequence __pages_001 = __seq_001;
        XPathNavigator __node_001 = null;
        __node_001 = XmlQueryRuntime.SyncToNavigator(__node_001, __input_param);
        if (__node_001.MoveToAttribute(
            __rt.GetAtomizedName(465),
            __rt.GetAtomizedName(1))) {
            __pages_001.AddClone(__node_001);
            __pages_001 = __seq_001;
        }
        c(__runtime_001, __seq_001);

        XmlQueryRuntime __runtime_002 = __rt;
        XmlQueryNodeSequence __seq_002 = null;
        __seq_002 = XmlQueryNodeSequence.CreateOrReuse(__seq_002);
        XmlQueryNodeSequence __pages_002 = __seq_002;
        XPathNavigator __node_002 = null;
        __node_002 = XmlQueryRuntime.SyncToNavigator(__node_002, __input_param);
        if (__node_002.MoveToAttribute(
            __rt.GetAtomizedName(466),
            __rt.GetAtomizedName(1))) {
            __pages_002.AddClone(__node_002);
            __pages_002 = __seq_002;
        }
        c(__runtime_002, __seq_002);

        XmlQueryRuntime __runtime_003 = __rt;
        XmlQueryNodeSequence __seq_003 = null;
        __seq_003 = XmlQueryNodeSequence.CreateOrReuse(__seq_003);
        XmlQueryNodeSequence __pages_003 = __seq_003;
        XPathNavigator __node_003 = null;
        __node_003 = XmlQueryRuntime.SyncToNavigator(__node_003, __input_param);
        if (__node_003.MoveToAttribute(
            __rt.GetAtomizedName(467),
            __rt.GetAtomizedName(1))) {
            __pages_003.AddClone(__node_003);
            __pages_003 = __seq_003;
        }
        // Index 467 switches back to b between runs of c; the helper is chosen per attribute.
        b(__runtime_003, __seq_003);

        XmlQueryRuntime __runtime_004 = __rt;
        XmlQueryNodeSequence __seq_004 = null;
        __seq_004 = XmlQueryNodeSequence.CreateOrReuse(__seq_004);
        XmlQueryNodeSequence __pages_004 = __seq_004;
        XPathNavigator __node_004 = null;
        __node_004 = XmlQueryRuntime.SyncToNavigator(__node_004, __input_param);
        if (__node_004.MoveToAttribute(
            __rt.GetAtomizedName(468),
            __rt.GetAtomizedName(1))) {
            __pages_004.AddClone(__node_004);
            __pages_004 = __seq_004;
        }
        c(__runtime_004, __seq_004);

        XmlQueryRuntime __runtime_005 = __rt;
        XmlQueryNodeSequence __seq_005 = null;
        __seq_005 = XmlQueryNodeSequence.CreateOrReuse(__seq_005);
        XmlQueryNodeSequence __pages_005 = __seq_005;
        XPathNavigator __node_005 = null;
        __node_005 = XmlQueryRuntime.SyncToNavigator(__node_005, __input_param);
        if (__node_005.MoveToAttribute(
            __rt.GetAtomizedName(469),
            __rt.GetAtomizedName(1))) {
            __pages_005.AddClone(__node_005);
            __pages_005 = __seq_005;
        }
        c(__runtime_005, __seq_005);

        // The child walk starts only after all six attribute helpers have returned, so attribute
        // sequences always reach their helpers before any child reaches ib.
        ElementContentIterator B_iter_000 = default(ElementContentIterator);
        B_iter_000.Create(
            __input_param,
            __rt.GetAtomizedName(470),
            __rt.GetAtomizedName(531));
        while (B_iter_000.MoveNext()) {
            ib(__rt, B_iter_000.Current);
        }
        // hn gets __input_param directly rather than a sequence. It is called once, after every
        // matching child has gone to ib, and this holds even when there are no such children.
        hn(__rt, __input_param);
    }

    /// <summary>
    /// Makes one lookup, for index 471, and passes the result to b. An element without that
    /// attribute still causes exactly one call to b, with an empty sequence.
    /// </summary>
    private static void WriteTemplate07(
        XmlQueryRuntime __rt,
        XPathNavigator __input_param) {
        XmlQueryOutput __output = __rt.Output;
        XmlQueryRuntime __runtime_000 = __rt;
        XmlQueryNodeSequence __seq_000 = null;
        __seq_000 = XmlQueryNodeSequence.CreateOrReuse(__seq_000);
        XmlQueryNodeSequence __pages_000 = __seq_000;
        XPathNavigator __node_000 = null;
        __node_000 = XmlQueryRuntime.SyncToNavigator(__node_000, __input_param);
        if (__node_000.MoveToAttribute(
            __rt.GetAtomizedName(471),
            __rt.GetAtomizedName(1))) {
            __pages_000.AddClone(__node_000);
            __pages_000 = __seq_000;
        }
        b(__runtime_000, __seq_000);
    }

    /// <summary>
    /// Ten attribute lookups come first: b receives the first three and c the other seven. Then
    /// four child walks follow, each passing its matches to ib. Unlike the other methods, these
    /// child walks use index 548 as the namespace instead of 531.
    /// </summary>
    private static void WriteTemplate08(
        XmlQueryRuntime __rt,
        XPathNavigator __input_param) {
        XmlQueryOutput __output = __rt.Output;
        XmlQueryRuntime __runtime_000 = __rt;
        XmlQueryNodeSequence __seq_000 = null;
        __seq_000 = XmlQueryNodeSequence.CreateOrReuse(__seq_000);
        XmlQueryNodeSequence __pages_000 = __seq_000;
        XPathNavigator __node_000 = null;
        __node_000 = XmlQueryRuntime.SyncToNavigator(__node_000, __input_param);
        // The index values do not set the order of the calls. Index 34 is looked up first only
        // because its block comes first.
        if (__node_000.MoveToAttribute(
            __rt.GetAtomizedName(34),
            __rt.GetAtomizedName(1))) {
            __pages_000.AddClone(__node_000);
            __pages_000 = __seq_000;
        }
        b(__runtime_000, __seq_000);

        XmlQueryRuntime __runtime_001 = __rt;
        XmlQueryNodeSequence __seq_001 = null;
        __seq_001 = XmlQueryNodeSequence.CreateOrReuse(__seq_001);
        XmlQueryNodeSequence __pages_001 = __seq_001;
        XPathNavigator __node_001 = null;
        __node_001 = XmlQueryRuntime.SyncToNavigator(__node_001, __input_param);
        if (__node_001.MoveToAttribute(
            __rt.GetAtomizedName(526),
            __rt.GetAtomizedName(1))) {
            __pages_001.AddClone(__node_001);
            __pages_001 = __seq_001;
        }
        b(__runtime_001, __seq_001);

        XmlQueryRuntime __runtime_002 = __rt;
        XmlQueryNodeSequence __seq_002 = null;
        __seq_002 = XmlQueryNodeSequence.CreateOrReuse(__seq_002);
        XmlQueryNodeSequence __pages_002 = __seq_002;
        XPathNavigator __node_002 = null;
        __node_002 = XmlQueryRuntime.SyncToNavigator(__node_002, __input_param);
        if (__node_002.MoveToAttribute(
            __rt.GetAtomizedName(357),
            __rt.GetAtomizedName(1))) {
            __pages_002.AddClone(__node_002);
            __pages_002 = __seq_002;
        }
        b(__runtime_002, __seq_002);

        XmlQueryRuntime __runtime_003 = __rt;
        XmlQueryNodeSequence __seq_003 = null;
        __seq_003 = XmlQueryNodeSequence.CreateOrReuse(__seq_003);
        XmlQueryNodeSequence __pages_003 = __seq_003;
        XPathNavigator __node_003 = null;
        __node_003 = XmlQueryRuntime.SyncToNavigator(__node_003, __input_param);
        if (__node_003.MoveToAttribute(
            __rt.GetAtomizedName(358),
            __rt.GetAtomizedName(1))) {
            __pages_003.AddClone(__node_003);
            __pages_003 = __seq_003;
        }
        // From index 358 onward, every attribute in this method goes to c; only the first three
        // went to b.
        c(__runtime_003, __seq_003);

        XmlQueryRuntime __runtime_004 = __rt;
        XmlQueryNodeSequence __seq_004 = null;
        __seq_004 = XmlQueryNodeSequence.CreateOrReuse(__seq_004);
        XmlQueryNodeSequence __pages_004 = __seq_004;
        XPathNavigator __node_004 = null;
        __node_004 = XmlQueryRuntime.SyncToNavigator(__node_004, __input_param);
        if (__node_004.MoveToAttribute(
            __rt.GetAtomizedName(359),
            __rt.GetAtomizedName(1))) {
            __pages_004.AddClone(__node_004);
            __pages_004 = __seq_004;
        }
        c(__runtime_004, __seq_004);

        XmlQueryRuntime __runtime_005 = __rt;
        XmlQueryNodeSequence __seq_005 = null;
        __seq_005 = XmlQueryNodeSequence.CreateOrReuse(__seq_005);
        XmlQueryNodeSequence __pages_005 = __seq_005;
        XPathNavigator __node_005 = null;
        __node_005 = XmlQueryRuntime.SyncToNavigator(__node_005, __input_param);
        if (__node_005.MoveToAttribute(
            __rt.GetAtomizedName(360),
            __rt.GetAtomizedName(1))) {
            __pages_005.AddClone(__node_005);
            __pages_005 = __seq_005;
        }
        c(__runtime_005, __seq_005);

        XmlQueryRuntime __runtime_006 = __rt;
        XmlQueryNodeSequence __seq_006 = null;
        __seq_006 = XmlQueryNodeSequence.CreateOrReuse(__seq_006);
        XmlQueryNodeSequence __pages_006 = __seq_006;
        XPathNavigator __node_006 = null;
        __node_006 = XmlQueryRuntime.SyncToNavigator(__node_006, __input_param);
        if (__node_006.MoveToAttribute(
            __rt.GetAtomizedName(361),
            __rt.GetAtomizedName(1))) {
            __pages_006.AddClone(__node_006);
            __pages_006 = __seq_006;
        }
        c(__runtime_006, __seq_006);

        XmlQueryRuntime __runtime_007 = __rt;
        XmlQueryNodeSequence __seq_007 = null;
        __seq_007 = XmlQueryNodeSequence.CreateOrReuse(__seq_007);
        XmlQueryNodeSequence __pages_007 = __seq_007;
        XPathNavigator __node_007 = null;
        __node_007 = XmlQueryRuntime.SyncToNavigator(__node_007, __input_param);
        if (__node_007.MoveToAttribute(
            __rt.GetAtomizedName(528),
            __rt.GetAtomizedName(1))) {
            __pages_007.AddClone(__node_007);
            __pages_007 = __seq_007;
        }
        // Indices 528 to 530 follow 358 to 361 with the same helper, so all seven of these lookups
        // are treated alike.
        c(__runtime_007, __seq_007);

        XmlQueryRuntime __runtime_008 = __rt;
        XmlQueryNodeSequence __seq_008 = null;
        __seq_008 = XmlQueryNodeSequence.CreateOrReuse(__seq_008);
        XmlQueryNodeSequence __pages_008 = __seq_008;
        XPathNavigator __node_008 = null;
        __node_008 = XmlQueryRuntime.SyncToNavigator(__node_008, __input_param);
        if (__node_008.MoveToAttribute(
            __rt.GetAtomizedName(529),
            __rt.GetAtomizedName(1))) {
            __pages_008.AddClone(__node_008);
            __pages_008 = __seq_008;
        }
        c(__runtime_008, __seq_008);

        XmlQueryRuntime __runtime_009 = __rt;
        XmlQueryNodeSequence __seq_009 = null;
        __seq_009 = XmlQueryNodeSequence.CreateOrReuse(__seq_009);
        XmlQueryNodeSequence __pages_009 = __seq_009;
        XPathNavigator __node_009 = null;
        __node_009 = XmlQueryRuntime.SyncToNavigator(__node_009, __input_param);
        if (__node_009.MoveToAttribute(
            __rt.GetAtomizedName(530),
            __rt.GetAtomizedName(1))) {
            __pages_009.AddClone(__node_009);
            __pages_009 = __seq_009;
        }
        c(__runtime_009, __seq_009);

        // The four walks run one after another, so children are grouped by name. All children
        // named by index 547 reach ib first, then those named by 362, then 262, then 364, whatever
        // their order in the document.
        ElementContentIterator B_iter_000 = default(ElementContentIterator);
        B_iter_000.Create(
            __input_param,
            __rt.GetAtomizedName(547),
            __rt.GetAtomizedName(548));
        while (B_iter_000.MoveNext()) {
            ib(__rt, B_iter_000.Current);
        }
        // Every walk here restarts from __input_param, so the position reached by the previous
        // iterator has no effect on this one.
        ElementContentIterator B_iter_001 = default(ElementContentIterator);
        B_iter_001.Create(
            __input_param,
            __rt.GetAtomizedName(362),
            __rt.GetAtomizedName(548));
        while (B_iter_001.MoveNext()) {
            ib(__rt, B_iter_001.Current);
        }
        ElementContentIterator B_iter_002 = default(ElementContentIterator);
        B_iter_002.Create(
            __input_param,
            __rt.GetAtomizedName(262),
            __rt.GetAtomizedName(548));
        while (B_iter_002.MoveNext()) {
            ib(__rt, B_iter_002.Current);
        }
        // The last walk, for index 364. No helper is called after it, so ib's handling of these
        // children is the final call this method makes.
        ElementContentIterator B_iter_003 = default(ElementContentIterator);
        B_iter_003.Create(
            __input_param,
            __rt.GetAtomizedName(364),
            __rt.GetAtomizedName(548));
        while (B_iter_003.MoveNext()) {
            ib(__rt, B_iter_003.Current);
        }
    }
}
