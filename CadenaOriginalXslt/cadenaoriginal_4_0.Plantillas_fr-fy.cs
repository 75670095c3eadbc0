/*
 * Walks one XML element in a fixed order and hands each thing it finds to other members of the
 * same static partial class, always passing the same XmlQueryRuntime along. Every method takes the
 * runtime and a navigator on the current element. Some methods read named attributes. Each
 * attribute lookup goes into its own node sequence of zero or one items, which is passed to b or
 * c. Other methods loop over child elements with one name and pass each child to ib. fu, fv and fw
 * mix these steps, and fu and fw end with one more call, to hm and hk. The shown methods keep no
 * fields of their own, so the order of calls inside each method is the only order the helpers see.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_4_0 {

    /// <summary>
    /// For each child element of navRoot whose local name and namespace match the atomized names at
    /// indices 549 and 548, calls ib with that child, in document order. With no matching child,
    /// nothing happens. ElementContentIterator is a struct, so it is set up in place with Create
    /// before the first MoveNext, and Current is only meaningful after MoveNext has returned true.
    /// </summary>
    private static void fr(XmlQueryRuntime runtime, XPathNavigator navRoot) {
        XmlQueryOutput __output = runtime.Output;
        ElementContentIterator __tks_it_31 = default(ElementContentIterator);
        // GetAtomizedName returns a string from the runtime's name table. Every child-element loop
        // in this file uses index 548 for the namespace, so only the local-name index differs
        // between loops.
        __tks_it_31.Create(navRoot, runtime.GetAtomizedName(549), runtime.GetAtomizedName(548));
        // MoveNext returns false once no further matching child exists, so the loop ends there and
        // never yields text or comment nodes, only elements.
        while (__tks_it_31.MoveNext()) {
            // ib gets the matching child, not navRoot, so anything it reads is relative to that
            // child.
            ib(runtime, __tks_it_31.Current);
        }
    }

    /// <summary>
    /// Reads one attribute of navRoot (local name at index 527, namespace at index 1) and passes it
    /// to b as a sequence. If the attribute is absent, b still runs with an empty sequence, so
    /// every call of fs makes exactly one call to b.
    /// </summary>
    private static void fs(XmlQueryRuntime runtime, XPathNavigator navRoot) {
        XmlQueryOutput __output = runtime.Output;
        XmlQueryRuntime __tks_rtrtr_11 = runtime;
        XmlQueryNodeSequence __tks_seq_11 = default(XmlQueryNodeSequence);
        // The variable starts at default, which is null, so CreateOrReuse builds a new empty
        // sequence here rather than clearing one shared with another block.
        __tks_seq_11 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_11);
        XmlQueryNodeSequence __tks_seqTmp_11 = __tks_seq_11;
        XPathNavigator __tks_t_15 = default(XPathNavigator);
        // MoveToAttribute moves the navigator it is called on, so the lookup works on the
        // navigator returned by SyncToNavigator instead of on navRoot itself.
        __tks_t_15 = SyncToNavigator(__tks_t_15, navRoot);
        // When the attribute is missing, MoveToAttribute returns false and the navigator does not
        // move, so the sequence stays empty.
        if (__tks_t_15.MoveToAttribute(runtime.GetAtomizedName(527), runtime.GetAtomizedName(1))) {
            // AddClone stores a copy of the navigator, so the stored item stays on the attribute
            // even if this navigator is moved later.
            __tks_seqTmp_11.AddClone(__tks_t_15);
            __tks_seqTmp_11 = __tks_seq_11;
        }
        // b receives the runtime and a sequence holding zero or one attribute node; it is never
        // skipped.
        b(__tks_rtrtr_11, __tks_seq_11);
    }

    /// <summary>
    /// Works like fr but for children whose local name is at index 365. The namespace index is the
    /// same, and each matching child goes to ib in document order.
    /// </summary>
    private static void ft(XmlQueryRuntime runtime, XPathNavigator navRoot) {
        XmlQueryOutput __output = runtime.Output;
        ElementContentIterator __tks_it_32 = default(ElementContentIterator);
        __tks_it_32.Create(navRoot, runtime.GetAtomizedName(365), runtime.GetAtomizedName(548));
        while (__tks_it_32.MoveNext()) {
            // One ib call per matching child: with three matching children, ib runs three times,
            // first child first.
            ib(runtime, __tks_it_32.Current);
        }
    }

    /// <summary>
    /// Reads twelve attributes of navRoot one at a time, each in a block shaped like the one in fs,
    /// and passes each sequence to b or c. It then calls hm with the same navRoot. Which helper
    /// gets each attribute is fixed per block: indices 366, 368 and 373 go to b, and the other nine
    /// go to c. A missing attribute still produces a call with an empty sequence, so b and c are
    /// reached twelve times on every call. Moving a block changes the order in which the attributes
    /// reach them.
    /// </summary>
    private static void fu(XmlQueryRuntime runtime, XPathNavigator navRoot) {
        XmlQueryOutput __output = runtime.Output;
        XmlQueryRuntime __tks_rtrtr_12 = runtime;
        XmlQueryNodeSequence __tks_seq_12 = default(XmlQueryNodeSequence);
        __tks_seq_12 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_12);
        XmlQueryNodeSequence __tks_seqTmp_12 = __tks_seq_12;
        XPathNavigator __tks_t_16 = default(XPathNavigator);
        // A new navigator is synced to navRoot for each attribute instead of reusing the previous
        // one. A successful lookup leaves that navigator on an attribute, and starting again from
        // navRoot keeps each MoveToAttribute relative to the element.
        __tks_t_16 = SyncToNavigator(__tks_t_16, navRoot);
        if (__tks_t_16.MoveToAttribute(runtime.GetAtomizedName(366), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_12.AddClone(__tks_t_16);
            __tks_seqTmp_12 = __tks_seq_12;
        }
        // First of the twelve calls. This attribute goes to b and the next one to c. The b/c
        // choice belongs to each attribute, so swapping them sends an attribute to the other
        // helper.
        b(__tks_rtrtr_12, __tks_seq_12);
        // Each attribute gets its own runtime alias, sequence and navigator, so no block depends
        // on state left by another. The only link between blocks is the order of the calls.
        XmlQueryRuntime __tks_rtrtr_13 = runtime;
        XmlQueryNodeSequence __tks_seq_13 = default(XmlQueryNodeSequence);
        __tks_seq_13 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_13);
        XmlQueryNodeSequence __tks_seqTmp_13 = __tks_seq_13;
        XPathNavigator __tks_t_17 = default(XPathNavigator);
        __tks_t_17 = SyncToNavigator(__tks_t_17, navRoot);
        if (__tks_t_17.MoveToAttribute(runtime.GetAtomizedName(367), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_13.AddClone(__tks_t_17);
            __tks_seqTmp_13 = __tks_seq_13;
        }
        // If this attribute is absent, c still runs with an empty sequence, so the number of calls
        // made does not depend on the input.
        c(__tks_rtrtr_13, __tks_seq_13);
        XmlQueryRuntime __tks_rtrtr_14 = runtime;
        XmlQueryNodeSequence __tks_seq_14 = default(XmlQueryNodeSequence);
        __tks_seq_14 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_14);
        XmlQueryNodeSequence __tks_seqTmp_14 = __tks_seq_14;
        XPathNavigator __tks_t_18 = default(XPathNavigator);
        __tks_t_18 = SyncToNavigator(__tks_t_18, navRoot);
        if (__tks_t_18.MoveToAttribute(runtime.GetAtomizedName(368), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_14.AddClone(__tks_t_18);
            __tks_seqTmp_14 = __tks_seq_14;
        }
        b(__tks_rtrtr_14, __tks_seq_14);
        XmlQueryRuntime __tks_rtrtr_15 = runtime;
        XmlQueryNodeSequence __tks_seq_15 = default(XmlQueryNodeSequence);
        __tks_seq_15 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_15);
        XmlQueryNodeSequence __tks_seqTmp_15 = __tks_seq_15;
        XPathNavigator __tks_t_19 = default(XPathNavigator);
        __tks_t_19 = SyncToNavigator(__tks_t_19, navRoot);
        if (__tks_t_19.MoveToAttribute(runtime.GetAtomizedName(369), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_15.AddClone(__tks_t_19);
            __tks_seqTmp_15 = __tks_seq_15;
        }
        c(__tks_rtrtr_15, __tks_seq_15);
        XmlQueryRuntime __tks_rtrtr_16 = runtime;
        XmlQueryNodeSequence __tks_seq_16 = default(XmlQueryNodeSequence);
        __tks_seq_16 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_16);
        XmlQueryNodeSequence __tks_seqTmp_16 = __tks_seq_16;
        XPathNavigator __tks_t_20 = default(XPathNavigator);
        __tks_t_20 = SyncToNavigator(__tks_t_20, navRoot);
        if (__tks_t_20.MoveToAttribute(runtime.GetAtomizedName(247), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_16.AddClone(__tks_t_20);
            __tks_seqTmp_16 = __tks_seq_16;
        }
        c(__tks_rtrtr_16, __tks_seq_16);
        XmlQueryRuntime __tks_rtrtr_17 = runtime;
        XmlQueryNodeSequence __tks_seq_17 = default(XmlQueryNodeSequence);
        __tks_seq_17 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_17);
        XmlQueryNodeSequence __tks_seqTmp_17 = __tks_seq_17;
        XPathNavigator __tks_t_21 = default(XPathNavigator);
        __tks_t_21 = SyncToNavigator(__tks_t_21, navRoot);
        if (__tks_t_21.MoveToAttribute(runtime.GetAtomizedName(248), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_17.AddClone(__tks_t_21);
            __tks_seqTmp_17 = __tks_seq_17;
        }
        c(__tks_rtrtr_17, __tks_seq_17);
        XmlQueryRuntime __tks_rtrtr_18 = runtime;
        XmlQueryNodeSequence __tks_seq_18 = default(XmlQueryNodeSequence);
        __tks_seq_18 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_18);
        XmlQueryNodeSequence __tks_seqTmp_18 = __tks_seq_18;
        XPathNavigator __tks_t_22 = default(XPathNavigator);
        __tks_t_22 = SyncToNavigator(__tks_t_22, navRoot);
        if (__tks_t_22.MoveToAttribute(runtime.GetAtomizedName(370), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_18.AddClone(__tks_t_22);
            __tks_seqTmp_18 = __tks_seq_18;
        }
        c(__tks_rtrtr_18, __tks_seq_18);
        XmlQueryRuntime __tks_rtrtr_19 = runtime;
        XmlQueryNodeSequence __tks_seq_19 = default(XmlQueryNodeSequence);
        __tks_seq_19 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_19);
        XmlQueryNodeSequence __tks_seqTmp_19 = __tks_seq_19;
        XPathNavigator __tks_t_23 = default(XPathNavigator);
        __tks_t_23 = SyncToNavigator(__tks_t_23, navRoot);
        if (__tks_t_23.MoveToAttribute(runtime.GetAtomizedName(371), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_19.AddClone(__tks_t_23);
            __tks_seqTmp_19 = __tks_seq_19;
        }
        c(__tks_rtrtr_19, __tks_seq_19);
        XmlQueryRuntime __tks_rtrtr_20 = runtime;
        XmlQueryNodeSequence __tks_seq_20 = default(XmlQueryNodeSequence);
        __tks_seq_20 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_20);
        XmlQueryNodeSequence __tks_seqTmp_20 = __tks_seq_20;
        XPathNavigator __tks_t_24 = default(XPathNavigator);
        __tks_t_24 = SyncToNavigator(__tks_t_24, navRoot);
        if (__tks_t_24.MoveToAttribute(runtime.GetAtomizedName(372), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_20.AddClone(__tks_t_24);
            __tks_seqTmp_20 = __tks_seq_20;
        }
        c(__tks_rtrtr_20, __tks_seq_20);
        XmlQueryRuntime __tks_rtrtr_21 = runtime;
        XmlQueryNodeSequence __tks_seq_21 = default(XmlQueryNodeSequence);
        __tks_seq_21 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_21);
        XmlQueryNodeSequence __tks_seqTmp_21 = __tks_seq_21;
        XPathNavigator __tks_t_25 = default(XPathNavigator);
        __tks_t_25 = SyncToNavigator(__tks_t_25, navRoot);
        if (__tks_t_25.MoveToAttribute(runtime.GetAtomizedName(373), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_21.AddClone(__tks_t_25);
            __tks_seqTmp_21 = __tks_seq_21;
        }
        // Index 373 is the third and last attribute in fu that goes to b; the two blocks after it
        // go to c.
        b(__tks_rtrtr_21, __tks_seq_21);
        XmlQueryRuntime __tks_rtrtr_22 = runtime;
        XmlQueryNodeSequence __tks_seq_22 = default(XmlQueryNodeSequence);
        __tks_seq_22 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_22);
        XmlQueryNodeSequence __tks_seqTmp_22 = __tks_seq_22;
        XPathNavigator __tks_t_26 = default(XPathNavigator);
        __tks_t_26 = SyncToNavigator(__tks_t_26, navRoot);
        if (__tks_t_26.MoveToAttribute(runtime.GetAtomizedName(374), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_22.AddClone(__tks_t_26);
            __tks_seqTmp_22 = __tks_seq_22;
        }
        c(__tks_rtrtr_22, __tks_seq_22);
        XmlQueryRuntime __tks_rtrtr_23 = runtime;
        XmlQueryNodeSequence __tks_seq_23 = default(XmlQueryNodeSequence);
        __tks_seq_23 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_23);
        XmlQueryNodeSequence __tks_seqTmp_23 = __tks_seq_23;
        XPathNavigator __tks_t_27 = default(XPathNavigator);
        __tks_t_27 = SyncToNavigator(__tks_t_27, navRoot);
        if (__tks_t_27.MoveToAttribute(runtime.GetAtomizedName(375), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_23.AddClone(__tks_t_27);
            __tks_seqTmp_23 = __tks_seq_23;
        }
        c(__tks_rtrtr_23, __tks_seq_23);
        // hm runs only after all twelve attribute calls. It gets the element navigator rather than
        // an attribute, so whatever it does follows them.
        hm(runtime, navRoot);
    }

    /// <summary>
    /// Reads six attributes, passing indices 376, 377 and 379 to b and indices 378, 380 and 532 to
    /// c, then walks five groups of child elements and passes each child to ib. Each group is a
    /// separate pass over navRoot's children filtered by one local name, so groups follow loop
    /// order, not document order. For example, if a child named by index 381 comes before one named
    /// by index 249, the 249 child still reaches ib first. Within a group, children keep document
    /// order.
    /// </summary>
    private static void fv(XmlQueryRuntime runtime, XPathNavigator navRoot) {
        XmlQueryOutput __output = runtime.Output;
        XmlQueryRuntime __tks_rtrtr_24 = runtime;
        XmlQueryNodeSequence __tks_seq_24 = default(XmlQueryNodeSequence);
        __tks_seq_24 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_24);
        XmlQueryNodeSequence __tks_seqTmp_24 = __tks_seq_24;
        XPathNavigator __tks_t_28 = default(XPathNavigator);
        // Same shape as the blocks in fu: a fresh sequence and a navigator synced to navRoot, so
        // this lookup starts from the element.
        __tks_t_28 = SyncToNavigator(__tks_t_28, navRoot);
        if (__tks_t_28.MoveToAttribute(runtime.GetAtomizedName(376), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_24.AddClone(__tks_t_28);
            __tks_seqTmp_24 = __tks_seq_24;
        }
        b(__tks_rtrtr_24, __tks_seq_24);
        XmlQueryRuntime __tks_rtrtr_25 = runtime;
        XmlQueryNodeSequence __tks_seq_25 = default(XmlQueryNodeSequence);
        __tks_seq_25 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_25);
        XmlQueryNodeSequence __tks_seqTmp_25 = __tks_seq_25;
        XPathNavigator __tks_t_29 = default(XPathNavigator);
        __tks_t_29 = SyncToNavigator(__tks_t_29, navRoot);
        if (__tks_t_29.MoveToAttribute(runtime.GetAtomizedName(377), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_25.AddClone(__tks_t_29);
            __tks_seqTmp_25 = __tks_seq_25;
        }
        b(__tks_rtrtr_25, __tks_seq_25);
        XmlQueryRuntime __tks_rtrtr_26 = runtime;
        XmlQueryNodeSequence __tks_seq_26 = default(XmlQueryNodeSequence);
        __tks_seq_26 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_26);
        XmlQueryNodeSequence __tks_seqTmp_26 = __tks_seq_26;
        XPathNavigator __tks_t_30 = default(XPathNavigator);
        __tks_t_30 = SyncToNavigator(__tks_t_30, navRoot);
        if (__tks_t_30.MoveToAttribute(runtime.GetAtomizedName(378), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_26.AddClone(__tks_t_30);
            __tks_seqTmp_26 = __tks_seq_26;
        }
        c(__tks_rtrtr_26, __tks_seq_26);
        XmlQueryRuntime __tks_rtrtr_27 = runtime;
        XmlQueryNodeSequence __tks_seq_27 = default(XmlQueryNodeSequence);
        __tks_seq_27 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_27);
        XmlQueryNodeSequence __tks_seqTmp_27 = __tks_seq_27;
        XPathNavigator __tks_t_31 = default(XPathNavigator);
        __tks_t_31 = SyncToNavigator(__tks_t_31, navRoot);
        if (__tks_t_31.MoveToAttribute(runtime.GetAtomizedName(379), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_27.AddClone(__tks_t_31);
            __tks_seqTmp_27 = __tks_seq_27;
        }
        b(__tks_rtrtr_27, __tks_seq_27);
        XmlQueryRuntime __tks_rtrtr_28 = runtime;
        XmlQueryNodeSequence __tks_seq_28 = default(XmlQueryNodeSequence);
        __tks_seq_28 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_28);
        XmlQueryNodeSequence __tks_seqTmp_28 = __tks_seq_28;
        XPathNavigator __tks_t_32 = default(XPathNavigator);
        __tks_t_32 = SyncToNavigator(__tks_t_32, navRoot);
        if (__tks_t_32.MoveToAttribute(runtime.GetAtomizedName(380), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_28.AddClone(__tks_t_32);
            __tks_seqTmp_28 = __tks_seq_28;
        }
        c(__tks_rtrtr_28, __tks_seq_28);
        XmlQueryRuntime __tks_rtrtr_29 = runtime;
        XmlQueryNodeSequence __tks_seq_29 = default(XmlQueryNodeSequence);
        __tks_seq_29 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_29);
        XmlQueryNodeSequence __tks_seqTmp_29 = __tks_seq_29;
        XPathNavigator __tks_t_33 = default(XPathNavigator);
        __tks_t_33 = SyncToNavigator(__tks_t_33, navRoot);
        if (__tks_t_33.MoveToAttribute(runtime.GetAtomizedName(532), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_29.AddClone(__tks_t_33);
            __tks_seqTmp_29 = __tks_seq_29;
        }
        // Last attribute call of fv; everything after this works on child elements only.
        c(__tks_rtrtr_29, __tks_seq_29);
        // The child loops start only after all six attribute calls, so every b and c call for this
        // element comes before any ib call.
        ElementContentIterator __tks_it_33 = default(ElementContentIterator);
        __tks_it_33.Create(navRoot, runtime.GetAtomizedName(249), runtime.GetAtomizedName(548));
        while (__tks_it_33.MoveNext()) {
            ib(runtime, __tks_it_33.Current);
        }
        // Each group has its own iterator, because ElementContentIterator is a struct set up once
        // by Create. A fresh one starts again from the first child of navRoot.
        ElementContentIterator __tks_it_34 = default(ElementContentIterator);
        __tks_it_34.Create(navRoot, runtime.GetAtomizedName(381), runtime.GetAtomizedName(548));
        while (__tks_it_34.MoveNext()) {
            ib(runtime, __tks_it_34.Current);
        }
        ElementContentIterator __tks_it_35 = default(ElementContentIterator);
        __tks_it_35.Create(navRoot, runtime.GetAtomizedName(382), runtime.GetAtomizedName(548));
        while (__tks_it_35.MoveNext()) {
            ib(runtime, __tks_it_35.Current);
        }
        ElementContentIterator __tks_it_36 = default(ElementContentIterator);
        __tks_it_36.Create(navRoot, runtime.GetAtomizedName(383), runtime.GetAtomizedName(548));
        while (__tks_it_36.MoveNext()) {
            ib(runtime, __tks_it_36.Current);
        }
        // Last group. With no children named by index 384, the loop body never runs and fv simply
        // returns.
        ElementContentIterator __tks_it_37 = default(ElementContentIterator);
        __tks_it_37.Create(navRoot, runtime.GetAtomizedName(384), runtime.GetAtomizedName(548));
        while (__tks_it_37.MoveNext()) {
            ib(runtime, __tks_it_37.Current);
        }
    }

    /// <summary>
    /// Reads sixteen attributes in a fixed order, then calls hk with navRoot. Indices 385, 387, 299
    /// and 388 go to b, and the remaining twelve go to c. Index 386 goes to c between two b
    /// lookups, so the b and c calls interleave rather than forming two separate runs. Absent
    /// attributes still cause a call with an empty sequence, so every call of fw makes sixteen
    /// calls to b or c before hk.
    /// </summary>
    private static void fw(XmlQueryRuntime runtime, XPathNavigator navRoot) {
        XmlQueryOutput __output = runtime.Output;
        XmlQueryRuntime __tks_rtrtr_30 = runtime;
        XmlQueryNodeSequence __tks_seq_30 = default(XmlQueryNodeSequence);
        __tks_seq_30 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_30);
        XmlQueryNodeSequence __tks_seqTmp_30 = __tks_seq_30;
        XPathNavigator __tks_t_34 = default(XPathNavigator);
        __tks_t_34 = SyncToNavigator(__tks_t_34, navRoot);
        if (__tks_t_34.MoveToAttribute(runtime.GetAtomizedName(385), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_30.AddClone(__tks_t_34);
            __tks_seqTmp_30 = __tks_seq_30;
        }
        // First of the sixteen lookups; this one goes to b.
        b(__tks_rtrtr_30, __tks_seq_30);
        XmlQueryRuntime __tks_rtrtr_31 = runtime;
        XmlQueryNodeSequence __tks_seq_31 = default(XmlQueryNodeSequence);
        __tks_seq_31 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_31);
        XmlQueryNodeSequence __tks_seqTmp_31 = __tks_seq_31;
        XPathNavigator __tks_t_35 = default(XPathNavigator);
        __tks_t_35 = SyncToNavigator(__tks_t_35, navRoot);
        if (__tks_t_35.MoveToAttribute(runtime.GetAtomizedName(386), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_31.AddClone(__tks_t_35);
            __tks_seqTmp_31 = __tks_seq_31;
        }
        c(__tks_rtrtr_31, __tks_seq_31);
        XmlQueryRuntime __tks_rtrtr_32 = runtime;
        XmlQueryNodeSequence __tks_seq_32 = default(XmlQueryNodeSequence);
        __tks_seq_32 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_32);
        XmlQueryNodeSequence __tks_seqTmp_32 = __tks_seq_32;
        XPathNavigator __tks_t_36 = default(XPathNavigator);
        __tks_t_36 = SyncToNavigator(__tks_t_36, navRoot);
        if (__tks_t_36.MoveToAttribute(runtime.GetAtomizedName(387), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_32.AddClone(__tks_t_36);
            __tks_seqTmp_32 = __tks_seq_32;
        }
        b(__tks_rtrtr_32, __tks_seq_32);
        XmlQueryRuntime __tks_rtrtr_33 = runtime;
        XmlQueryNodeSequence __tks_seq_33 = default(XmlQueryNodeSequence);
        __tks_seq_33 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_33);
        XmlQueryNodeSequence __tks_seqTmp_33 = __tks_seq_33;
        XPathNavigator __tks_t_37 = default(XPathNavigator);
        __tks_t_37 = SyncToNavigator(__tks_t_37, navRoot);
        if (__tks_t_37.MoveToAttribute(runtime.GetAtomizedName(299), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_33.AddClone(__tks_t_37);
            __tks_seqTmp_33 = __tks_seq_33;
        }
        b(__tks_rtrtr_33, __tks_seq_33);
        XmlQueryRuntime __tks_rtrtr_34 = runtime;
        XmlQueryNodeSequence __tks_seq_34 = default(XmlQueryNodeSequence);
        __tks_seq_34 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_34);
        XmlQueryNodeSequence __tks_seqTmp_34 = __tks_seq_34;
        XPathNavigator __tks_t_38 = default(XPathNavigator);
        __tks_t_38 = SyncToNavigator(__tks_t_38, navRoot);
        if (__tks_t_38.MoveToAttribute(runtime.GetAtomizedName(388), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_34.AddClone(__tks_t_38);
            __tks_seqTmp_34 = __tks_seq_34;
        }
        b(__tks_rtrtr_34, __tks_seq_34);
        XmlQueryRuntime __tks_rtrtr_35 = runtime;
        XmlQueryNodeSequence __tks_seq_35 = default(XmlQueryNodeSequence);
        __tks_seq_35 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_35);
        XmlQueryNodeSequence __tks_seqTmp_35 = __tks_seq_35;
        XPathNavigator __tks_t_39 = default(XPathNavigator);
        __tks_t_39 = SyncToNavigator(__tks_t_39, navRoot);
        // From this block to the end of fw, every lookup goes to c: eleven in a row, covering
        // indices 301, 389 to 393 and 533 to 537.
        if (__tks_t_39.MoveToAttribute(runtime.GetAtomizedName(301), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_35.AddClone(__tks_t_39);
            __tks_seqTmp_35 = __tks_seq_35;
        }
        c(__tks_rtrtr_35, __tks_seq_35);
        XmlQueryRuntime __tks_rtrtr_36 = runtime;
        XmlQueryNodeSequence __tks_seq_36 = default(XmlQueryNodeSequence);
        __tks_seq_36 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_36);
        XmlQueryNodeSequence __tks_seqTmp_36 = __tks_seq_36;
        XPathNavigator __tks_t_40 = default(XPathNavigator);
        __tks_t_40 = SyncToNavigator(__tks_t_40, navRoot);
        if (__tks_t_40.MoveToAttribute(runtime.GetAtomizedName(389), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_36.AddClone(__tks_t_40);
            __tks_seqTmp_36 = __tks_seq_36;
        }
        c(__tks_rtrtr_36, __tks_seq_36);
        XmlQueryRuntime __tks_rtrtr_37 = runtime;
        XmlQueryNodeSequence __tks_seq_37 = default(XmlQueryNodeSequence);
        __tks_seq_37 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_37);
        XmlQueryNodeSequence __tks_seqTmp_37 = __tks_seq_37;
        XPathNavigator __tks_t_41 = default(XPathNavigator);
        __tks_t_41 = SyncToNavigator(__tks_t_41, navRoot);
        if (__tks_t_41.MoveToAttribute(runtime.GetAtomizedName(390), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_37.AddClone(__tks_t_41);
            __tks_seqTmp_37 = __tks_seq_37;
        }
        c(__tks_rtrtr_37, __tks_seq_37);
        XmlQueryRuntime __tks_rtrtr_38 = runtime;
        XmlQueryNodeSequence __tks_seq_38 = default(XmlQueryNodeSequence);
        __tks_seq_38 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_38);
        XmlQueryNodeSequence __tks_seqTmp_38 = __tks_seq_38;
        XPathNavigator __tks_t_42 = default(XPathNavigator);
        __tks_t_42 = SyncToNavigator(__tks_t_42, navRoot);
        if (__tks_t_42.MoveToAttribute(runtime.GetAtomizedName(391), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_38.AddClone(__tks_t_42);
            __tks_seqTmp_38 = __tks_seq_38;
        }
        c(__tks_rtrtr_38, __tks_seq_38);
        XmlQueryRuntime __tks_rtrtr_39 = runtime;
        XmlQueryNodeSequence __tks_seq_39 = default(XmlQueryNodeSequence);
        __tks_seq_39 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_39);
        XmlQueryNodeSequence __tks_seqTmp_39 = __tks_seq_39;
        XPathNavigator __tks_t_43 = default(XPathNavigator);
        __tks_t_43 = SyncToNavigator(__tks_t_43, navRoot);
        if (__tks_t_43.MoveToAttribute(runtime.GetAtomizedName(392), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_39.AddClone(__tks_t_43);
            __tks_seqTmp_39 = __tks_seq_39;
        }
        c(__tks_rtrtr_39, __tks_seq_39);
        XmlQueryRuntime __tks_rtrtr_40 = runtime;
        XmlQueryNodeSequence __tks_seq_40 = default(XmlQueryNodeSequence);
        __tks_seq_40 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_40);
        XmlQueryNodeSequence __tks_seqTmp_40 = __tks_seq_40;
        XPathNavigator __tks_t_44 = default(XPathNavigator);
        __tks_t_44 = SyncToNavigator(__tks_t_44, navRoot);
        if (__tks_t_44.MoveToAttribute(runtime.GetAtomizedName(393), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_40.AddClone(__tks_t_44);
            __tks_seqTmp_40 = __tks_seq_40;
        }
        c(__tks_rtrtr_40, __tks_seq_40);
        XmlQueryRuntime __tks_rtrtr_41 = runtime;
        XmlQueryNodeSequence __tks_seq_41 = default(XmlQueryNodeSequence);
        __tks_seq_41 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_41);
        XmlQueryNodeSequence __tks_seqTmp_41 = __tks_seq_41;
        XPathNavigator __tks_t_45 = default(XPathNavigator);
        __tks_t_45 = SyncToNavigator(__tks_t_45, navRoot);
        if (__tks_t_45.MoveToAttribute(runtime.GetAtomizedName(533), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_41.AddClone(__tks_t_45);
            __tks_seqTmp_41 = __tks_seq_41;
        }
        c(__tks_rtrtr_41, __tks_seq_41);
        XmlQueryRuntime __tks_rtrtr_42 = runtime;
        XmlQueryNodeSequence __tks_seq_42 = default(XmlQueryNodeSequence);
        __tks_seq_42 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_42);
        XmlQueryNodeSequence __tks_seqTmp_42 = __tks_seq_42;
        XPathNavigator __tks_t_46 = default(XPathNavigator);
        __tks_t_46 = SyncToNavigator(__tks_t_46, navRoot);
        if (__tks_t_46.MoveToAttribute(runtime.GetAtomizedName(534), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_42.AddClone(__tks_t_46);
            __tks_seqTmp_42 = __tks_seq_42;
        }
        c(__tks_rtrtr_42, __tks_seq_42);
        XmlQueryRuntime __tks_rtrtr_43 = runtime;
        XmlQueryNodeSequence __tks_seq_43 = default(XmlQueryNodeSequence);
        __tks_seq_43 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_43);
        XmlQueryNodeSequence __tks_seqTmp_43 = __tks_seq_43;
        XPathNavigator __tks_t_47 = default(XPathNavigator);
        __tks_t_47 = SyncToNavigator(__tks_t_47, navRoot);
        if (__tks_t_47.MoveToAttribute(runtime.GetAtomizedName(535), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_43.AddClone(__tks_t_47);
            __tks_seqTmp_43 = __tks_seq_43;
        }
        c(__tks_rtrtr_43, __tks_seq_43);
        XmlQueryRuntime __tks_rtrtr_44 = runtime;
        XmlQueryNodeSequence __tks_seq_44 = default(XmlQueryNodeSequence);
        __tks_seq_44 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_44);
        XmlQueryNodeSequence __tks_seqTmp_44 = __tks_seq_44;
        XPathNavigator __tks_t_48 = default(XPathNavigator);
        __tks_t_48 = SyncToNavigator(__tks_t_48, navRoot);
        if (__tks_t_48.MoveToAttribute(runtime.GetAtomizedName(536), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_44.AddClone(__tks_t_48);
            __tks_seqTmp_44 = __tks_seq_44;
        }
        c(__tks_rtrtr_44, __tks_seq_44);
        XmlQueryRuntime __tks_rtrtr_45 = runtime;
        XmlQueryNodeSequence __tks_seq_45 = default(XmlQueryNodeSequence);
        __tks_seq_45 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_45);
        XmlQueryNodeSequence __tks_seqTmp_45 = __tks_seq_45;
        XPathNavigator __tks_t_49 = default(XPathNavigator);
        __tks_t_49 = SyncToNavigator(__tks_t_49, navRoot);
        if (__tks_t_49.MoveToAttribute(runtime.GetAtomizedName(537), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_45.AddClone(__tks_t_49);
            __tks_seqTmp_45 = __tks_seq_45;
        }
        c(__tks_rtrtr_45, __tks_seq_45);
        // hk is reached whatever the attributes held, after the sixteenth lookup, and it receives
        // the element itself rather than an attribute.
        hk(runtime, navRoot);
    }

    /// <summary>
    /// Reads four attributes: index 538 goes to b, then indices 539, 540 and 541 go to c. Each gets
    /// one call even when the attribute is absent. No child elements are visited and no further
    /// call follows.
    /// </summary>
    private static void fx(XmlQueryRuntime runtime, XPathNavigator navRoot) {
        XmlQueryOutput __output = runtime.Output;
        XmlQueryRuntime __tks_rtrtr_46 = runtime;
        XmlQueryNodeSequence __tks_seq_46 = default(XmlQueryNodeSequence);
        __tks_seq_46 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_46);
        XmlQueryNodeSequence __tks_seqTmp_46 = __tks_seq_46;
        XPathNavigator __tks_t_50 = default(XPathNavigator);
        __tks_t_50 = SyncToNavigator(__tks_t_50, navRoot);
        if (__tks_t_50.MoveToAttribute(runtime.GetAtomizedName(538), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_46.AddClone(__tks_t_50);
            __tks_seqTmp_46 = __tks_seq_46;
        }
        // The only b call in fx; the three lookups after it all go to c.
        b(__tks_rtrtr_46, __tks_seq_46);
        XmlQueryRuntime __tks_rtrtr_47 = runtime;
        XmlQueryNodeSequence __tks_seq_47 = default(XmlQueryNodeSequence);
        __tks_seq_47 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_47);
        XmlQueryNodeSequence __tks_seqTmp_47 = __tks_seq_47;
        XPathNavigator __tks_t_51 = default(XPathNavigator);
        __tks_t_51 = SyncToNavigator(__tks_t_51, navRoot);
        if (__tks_t_51.MoveToAttribute(runtime.GetAtomizedName(539), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_47.AddClone(__tks_t_51);
            __tks_seqTmp_47 = __tks_seq_47;
        }
        c(__tks_rtrtr_47, __tks_seq_47);
        XmlQueryRuntime __tks_rtrtr_48 = runtime;
        XmlQueryNodeSequence __tks_seq_48 = default(XmlQueryNodeSequence);
        __tks_seq_48 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_48);
        XmlQueryNodeSequence __tks_seqTmp_48 = __tks_seq_48;
        XPathNavigator __tks_t_52 = default(XPathNavigator);
        __tks_t_52 = SyncToNavigator(__tks_t_52, navRoot);
        if (__tks_t_52.MoveToAttribute(runtime.GetAtomizedName(540), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_48.AddClone(__tks_t_52);
            __tks_seqTmp_48 = __tks_seq_48;
        }
        c(__tks_rtrtr_48, __tks_seq_48);
        XmlQueryRuntime __tks_rtrtr_49 = runtime;
        XmlQueryNodeSequence __tks_seq_49 = default(XmlQueryNodeSequence);
        __tks_seq_49 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_49);
        XmlQueryNodeSequence __tks_seqTmp_49 = __tks_seq_49;
        XPathNavigator __tks_t_53 = default(XPathNavigator);
        __tks_t_53 = SyncToNavigator(__tks_t_53, navRoot);
        if (__tks_t_53.MoveToAttribute(runtime.GetAtomizedName(541), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_49.AddClone(__tks_t_53);
            __tks_seqTmp_49 = __tks_seq_49;
        }
        // Last step of fx; the method returns without touching child elements.
        c(__tks_rtrtr_49, __tks_seq_49);
    }

    /// <summary>
    /// Reads three attributes at indices 399, 400 and 401 and passes each one to b in that order. b
    /// is therefore called three times per call of fy, with an empty sequence for any attribute
    /// that is missing.
    /// </summary>
    private static void fy(XmlQueryRuntime runtime, XPathNavigator navRoot) {
        XmlQueryOutput __output = runtime.Output;
        XmlQueryRuntime __tks_rtrtr_50 = runtime;
        XmlQueryNodeSequence __tks_seq_50 = default(XmlQueryNodeSequence);
        __tks_seq_50 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_50);
        XmlQueryNodeSequence __tks_seqTmp_50 = __tks_seq_50;
        XPathNavigator __tks_t_54 = default(XPathNavigator);
        __tks_t_54 = SyncToNavigator(__tks_t_54, navRoot);
        if (__tks_t_54.MoveToAttribute(runtime.GetAtomizedName(399), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_50.AddClone(__tks_t_54);
            __tks_seqTmp_50 = __tks_seq_50;
        }
        // As in the other attribute blocks, a missing attribute gives b an empty sequence rather
        // than skipping the call.
        b(__tks_rtrtr_50, __tks_seq_50);
        XmlQueryRuntime __tks_rtrtr_51 = runtime;
        XmlQueryNodeSequence __tks_seq_51 = default(XmlQueryNodeSequence);
        __tks_seq_51 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_51);
        XmlQueryNodeSequence __tks_seqTmp_51 = __tks_seq_51;
        XPathNavigator __tks_t_55 = default(XPathNavigator);
        __tks_t_55 = SyncToNavigator(__tks_t_55, navRoot);
        if (__tks_t_55.MoveToAttribute(runtime.GetAtomizedName(400), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_51.AddClone(__tks_t_55);
            __tks_seqTmp_51 = __tks_seq_51;
        }
        b(__tks_rtrtr_51, __tks_seq_51);
        XmlQueryRuntime __tks_rtrtr_52 = runtime;
        XmlQueryNodeSequence __tks_seq_52 = default(XmlQueryNodeSequence);
        __tks_seq_52 = XmlQueryNodeSequence.CreateOrReuse(__tks_seq_52);
        XmlQueryNodeSequence __tks_seqTmp_52 = __tks_seq_52;
        XPathNavigator __tks_t_56 = default(XPathNavigator);
        __tks_t_56 = SyncToNavigator(__tks_t_56, navRoot);
        if (__tks_t_56.MoveToAttribute(runtime.GetAtomizedName(401), runtime.GetAtomizedName(1))) {
            __tks_seqTmp_52.AddClone(__tks_t_56);
            __tks_seqTmp_52 = __tks_seq_52;
        }
        // Third and last b call; nothing follows it in fy.
        b(__tks_rtrtr_52, __tks_seq_52);
    }
}
