public static partial class cadenaoriginal_4_0 {

    /// <summary>
    /// Reads sixteen attributes of the context node in a fixed order, each looked up by a local
    /// name index and namespace index 1. The first fifteen (indices 605 to 619) go to c and the
    /// last one (index 394) goes to b. Each call gets its own sequence of zero or one attribute
    /// node. The method then continues with hq on the same context, so everything hp passes on
    /// comes before anything hq handles.
    /// </summary>
    private static void hp(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // Each block copies runtime into its own local and builds its own sequence, so every call
        // gets a separate list rather than one shared across blocks.
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = null;
        // Given null, CreateOrReuse returns a new empty sequence. The tail starts as that same
        // sequence, so an attribute found below is appended to the list that c receives.
        sequence1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail1 = sequence1;

        System.Xml.XPath.XPathNavigator navigator1 = null;
        navigator1 = SyncToNavigator(navigator1, context);
        // MoveToAttribute moves the navigator only when the context node has an attribute with
        // this local name and namespace, and then returns true. Otherwise it returns false,
        // nothing is added, and c below still runs with an empty sequence.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(605), runtime.GetAtomizedName(1))) {
            // AddClone stores a copy of the navigator's position. The sequence therefore keeps
            // pointing at this attribute even if the navigator is moved again later.
            sequenceTail1.AddClone(navigator1);
            sequenceTail1 = sequence1;
        }
        // Example: if attribute 605 is present, c receives a one-node sequence; if it is absent, c
        // is still called, with zero nodes. Calls follow block order, so moving a block changes
        // the order in which c sees the attributes.
        c(runtime1, sequence1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = null;
        sequence2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail2 = sequence2;

        System.Xml.XPath.XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, context);
        // Same three steps as the block above, with a different name index: make a sequence, try
        // to move onto the attribute, then hand the result to c.
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(606), runtime.GetAtomizedName(1))) {
            sequenceTail2.AddClone(navigator2);
            sequenceTail2 = sequence2;
        }
        c(runtime2, sequence2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime3 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence3 = null;
        sequence3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail3 = sequence3;

        System.Xml.XPath.XPathNavigator navigator3 = null;
        navigator3 = SyncToNavigator(navigator3, context);
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(607), runtime.GetAtomizedName(1))) {
            sequenceTail3.AddClone(navigator3);
            sequenceTail3 = sequence3;
        }
        c(runtime3, sequence3);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime4 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence4 = null;
        sequence4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence4);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail4 = sequence4;

        System.Xml.XPath.XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, context);
        // Whether an earlier attribute was found has no effect here. Each lookup is made from the
        // context node passed to SyncToNavigator, not from the previous block's navigator.
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(608), runtime.GetAtomizedName(1))) {
            sequenceTail4.AddClone(navigator4);
            sequenceTail4 = sequence4;
        }
        c(runtime4, sequence4);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime5 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence5 = null;
        sequence5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence5);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail5 = sequence5;

        System.Xml.XPath.XPathNavigator navigator5 = null;
        navigator5 = SyncToNavigator(navigator5, context);
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(609), runtime.GetAtomizedName(1))) {
            sequenceTail5.AddClone(navigator5);
            sequenceTail5 = sequence5;
        }
        c(runtime5, sequence5);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime6 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence6 = null;
        sequence6 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence6);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail6 = sequence6;

        System.Xml.XPath.XPathNavigator navigator6 = null;
        navigator6 = SyncToNavigator(navigator6, context);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(610), runtime.GetAtomizedName(1))) {
            sequenceTail6.AddClone(navigator6);
            sequenceTail6 = sequence6;
        }
        c(runtime6, sequence6);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime7 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence7 = null;
        sequence7 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence7);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail7 = sequence7;

        System.Xml.XPath.XPathNavigator navigator7 = null;
        navigator7 = SyncToNavigator(navigator7, context);
        if (navigator7.MoveToAttribute(runtime.GetAtomizedName(611), runtime.GetAtomizedName(1))) {
            sequenceTail7.AddClone(navigator7);
            sequenceTail7 = sequence7;
        }
        c(runtime7, sequence7);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime8 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence8 = null;
        sequence8 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence8);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail8 = sequence8;

        System.Xml.XPath.XPathNavigator navigator8 = null;
        navigator8 = SyncToNavigator(navigator8, context);
        if (navigator8.MoveToAttribute(runtime.GetAtomizedName(612), runtime.GetAtomizedName(1))) {
            sequenceTail8.AddClone(navigator8);
            sequenceTail8 = sequence8;
        }
        // Blocks run one after another with no early exit. A missing attribute in the middle of
        // the run does not stop the later ones from being looked up and passed on.
        c(runtime8, sequence8);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime9 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence9 = null;
        sequence9 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence9);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail9 = sequence9;

        System.Xml.XPath.XPathNavigator navigator9 = null;
        navigator9 = SyncToNavigator(navigator9, context);
        if (navigator9.MoveToAttribute(runtime.GetAtomizedName(613), runtime.GetAtomizedName(1))) {
            sequenceTail9.AddClone(navigator9);
            sequenceTail9 = sequence9;
        }
        c(runtime9, sequence9);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime10 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence10 = null;
        sequence10 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence10);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail10 = sequence10;

        System.Xml.XPath.XPathNavigator navigator10 = null;
        navigator10 = SyncToNavigator(navigator10, context);
        if (navigator10.MoveToAttribute(runtime.GetAtomizedName(614), runtime.GetAtomizedName(1))) {
            sequenceTail10.AddClone(navigator10);
            sequenceTail10 = sequence10;
        }
        c(runtime10, sequence10);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime11 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence11 = null;
        sequence11 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence11);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail11 = sequence11;

        System.Xml.XPath.XPathNavigator navigator11 = null;
        navigator11 = SyncToNavigator(navigator11, context);
        if (navigator11.MoveToAttribute(runtime.GetAtomizedName(615), runtime.GetAtomizedName(1))) {
            sequenceTail11.AddClone(navigator11);
            sequenceTail11 = sequence11;
        }
        c(runtime11, sequence11);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime12 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence12 = null;
        sequence12 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence12);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail12 = sequence12;

        System.Xml.XPath.XPathNavigator navigator12 = null;
        navigator12 = SyncToNavigator(navigator12, context);
        if (navigator12.MoveToAttribute(runtime.GetAtomizedName(616), runtime.GetAtomizedName(1))) {
            sequenceTail12.AddClone(navigator12);
            sequenceTail12 = sequence12;
        }
        c(runtime12, sequence12);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime13 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence13 = null;
        sequence13 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence13);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail13 = sequence13;

        System.Xml.XPath.XPathNavigator navigator13 = null;
        navigator13 = SyncToNavigator(navigator13, context);
        if (navigator13.MoveToAttribute(runtime.GetAtomizedName(617), runtime.GetAtomizedName(1))) {
            sequenceTail13.AddClone(navigator13);
            sequenceTail13 = sequence13;
        }
        c(runtime13, sequence13);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime14 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence14 = null;
        sequence14 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence14);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail14 = sequence14;

        System.Xml.XPath.XPathNavigator navigator14 = null;
        navigator14 = SyncToNavigator(navigator14, context);
        if (navigator14.MoveToAttribute(runtime.GetAtomizedName(618), runtime.GetAtomizedName(1))) {
            sequenceTail14.AddClone(navigator14);
            sequenceTail14 = sequence14;
        }
        c(runtime14, sequence14);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime15 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence15 = null;
        sequence15 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence15);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail15 = sequence15;

        System.Xml.XPath.XPathNavigator navigator15 = null;
        navigator15 = SyncToNavigator(navigator15, context);
        // The fifteenth and last attribute sent to c in this method. The next block changes both
        // the name range and the callee.
        if (navigator15.MoveToAttribute(runtime.GetAtomizedName(619), runtime.GetAtomizedName(1))) {
            sequenceTail15.AddClone(navigator15);
            sequenceTail15 = sequence15;
        }
        c(runtime15, sequence15);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime16 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence16 = null;
        sequence16 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence16);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail16 = sequence16;

        System.Xml.XPath.XPathNavigator navigator16 = null;
        navigator16 = SyncToNavigator(navigator16, context);
        // Index 394 lies outside the run 605 to 619 used above. Names are taken by index from the
        // runtime's atomized name table, so the index alone decides which attribute is read.
        if (navigator16.MoveToAttribute(runtime.GetAtomizedName(394), runtime.GetAtomizedName(1))) {
            sequenceTail16.AddClone(navigator16);
            sequenceTail16 = sequence16;
        }
        // This last attribute is passed to b rather than c, unlike the fifteen before it, and
        // again even when the sequence is empty.
        b(runtime16, sequence16);
        // hq runs only after all sixteen attribute calls, with the same runtime and context. Its
        // attribute and child-element work therefore continues on the element hp was given.
        hq(runtime, context);
    }

    /// <summary>
    /// Passes six more attributes of the context node to c, one call each, and then walks four
    /// groups of child elements, calling ib on each child. The attribute indices are 395, 396, 253,
    /// 397, 620 and 621. The child groups are matched by local names 622, 623, 624 and 625, all in
    /// namespace index 531.
    /// </summary>
    private static void hq(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = null;
        sequence1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail1 = sequence1;

        System.Xml.XPath.XPathNavigator navigator1 = null;
        navigator1 = SyncToNavigator(navigator1, context);
        // Same pattern as in hp: a missing attribute still leads to a c call, with an empty
        // sequence.
        if (navigator1.MoveToAttribute(runtime.GetAtomizedName(395), runtime.GetAtomizedName(1))) {
            sequenceTail1.AddClone(navigator1);
            sequenceTail1 = sequence1;
        }
        c(runtime1, sequence1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = null;
        sequence2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail2 = sequence2;

        System.Xml.XPath.XPathNavigator navigator2 = null;
        navigator2 = SyncToNavigator(navigator2, context);
        if (navigator2.MoveToAttribute(runtime.GetAtomizedName(396), runtime.GetAtomizedName(1))) {
            sequenceTail2.AddClone(navigator2);
            sequenceTail2 = sequence2;
        }
        c(runtime2, sequence2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime3 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence3 = null;
        sequence3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail3 = sequence3;

        System.Xml.XPath.XPathNavigator navigator3 = null;
        navigator3 = SyncToNavigator(navigator3, context);
        // Index 253 breaks the otherwise rising run of indices. The order of the blocks, not the
        // index values, sets the order of the calls.
        if (navigator3.MoveToAttribute(runtime.GetAtomizedName(253), runtime.GetAtomizedName(1))) {
            sequenceTail3.AddClone(navigator3);
            sequenceTail3 = sequence3;
        }
        c(runtime3, sequence3);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime4 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence4 = null;
        sequence4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence4);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail4 = sequence4;

        System.Xml.XPath.XPathNavigator navigator4 = null;
        navigator4 = SyncToNavigator(navigator4, context);
        if (navigator4.MoveToAttribute(runtime.GetAtomizedName(397), runtime.GetAtomizedName(1))) {
            sequenceTail4.AddClone(navigator4);
            sequenceTail4 = sequence4;
        }
        c(runtime4, sequence4);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime5 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence5 = null;
        sequence5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence5);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail5 = sequence5;

        System.Xml.XPath.XPathNavigator navigator5 = null;
        navigator5 = SyncToNavigator(navigator5, context);
        // Indices 620 and 621 continue the 605 to 619 range read in hp. They are read here, after
        // the attributes at 395 to 397.
        if (navigator5.MoveToAttribute(runtime.GetAtomizedName(620), runtime.GetAtomizedName(1))) {
            sequenceTail5.AddClone(navigator5);
            sequenceTail5 = sequence5;
        }
        c(runtime5, sequence5);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime6 = runtime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence6 = null;
        sequence6 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence6);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail6 = sequence6;

        System.Xml.XPath.XPathNavigator navigator6 = null;
        navigator6 = SyncToNavigator(navigator6, context);
        if (navigator6.MoveToAttribute(runtime.GetAtomizedName(621), runtime.GetAtomizedName(1))) {
            sequenceTail6.AddClone(navigator6);
            sequenceTail6 = sequence6;
        }
        // This is the last attribute call in hq. After it, control moves from this element's
        // attributes to its child elements.
        c(runtime6, sequence6);

        // ElementContentIterator is a struct, so default gives an iterator that does nothing until
        // Create sets it to visit the context's child elements with local name index 622 in
        // namespace index 531.
        System.Xml.Xsl.Runtime.ElementContentIterator firstIterator = default;
        firstIterator.Create(context, runtime.GetAtomizedName(622), runtime.GetAtomizedName(531));

        // Every matching 622 child is handled before any 623 child, and so on for the four names.
        // Example: if the children appear as 623, 622, 623, ib first gets the 622 child and then
        // both 623 children in their order. The order across names therefore follows this code,
        // not the document.
        while (firstIterator.MoveNext()) {
            ib(runtime, firstIterator.Current);
        }

        // A separate iterator per name means each loop starts again from the first child of
        // context and picks out only children with its own name.
        System.Xml.Xsl.Runtime.ElementContentIterator secondIterator = default;
        secondIterator.Create(context, runtime.GetAtomizedName(623), runtime.GetAtomizedName(531));

        while (secondIterator.MoveNext()) {
            ib(runtime, secondIterator.Current);
        }

        // Children whose name matches none of the four names, or whose namespace is not the one at
        // index 531, are never passed to ib.
        System.Xml.Xsl.Runtime.ElementContentIterator thirdIterator = default;
        thirdIterator.Create(context, runtime.GetAtomizedName(624), runtime.GetAtomizedName(531));

        while (thirdIterator.MoveNext()) {
            ib(runtime, thirdIterator.Current);
        }

        // Fourth and final group; with no matching children the loop body never runs and hq simply
        // returns.
        System.Xml.Xsl.Runtime.ElementContentIterator fourthIterator = default;
        fourthIterator.Create(context, runtime.GetAtomizedName(625), runtime.GetAtomizedName(531));

        while (fourthIterator.MoveNext()) {
            ib(runtime, fourthIterator.Current);
        }
    }

    /// <summary>
    /// For each child element of context with local name index 246 in namespace index 531, passes
    /// ten of its attributes on one at a time. The first seven go to c and the last three go to b.
    /// With no matching children, neither c nor b is called at all.
    /// </summary>
    private static void hr(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.ElementContentIterator iterator = default;
        iterator.Create(context, runtime.GetAtomizedName(246), runtime.GetAtomizedName(531));
        // The sequences and navigators are declared outside the loop and reused for every matching
        // child, so one set of objects serves all iterations.
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = null;
        System.Xml.XPath.XPathNavigator navigator1 = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = null;
        System.Xml.XPath.XPathNavigator navigator2 = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence3 = null;
        System.Xml.XPath.XPathNavigator navigator3 = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence4 = null;
        System.Xml.XPath.XPathNavigator navigator4 = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence5 = null;
        System.Xml.XPath.XPathNavigator navigator5 = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence6 = null;
        System.Xml.XPath.XPathNavigator navigator6 = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence7 = null;
        System.Xml.XPath.XPathNavigator navigator7 = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence8 = null;
        System.Xml.XPath.XPathNavigator navigator8 = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence9 = null;
        System.Xml.XPath.XPathNavigator navigator9 = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence10 = null;
        System.Xml.XPath.XPathNavigator navigator10 = null;
        // Example: two matching children give fourteen c calls and six b calls. All ten calls for
        // the first child finish before any call for the second.
        while (iterator.MoveNext()) {
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
            // On later iterations CreateOrReuse receives the sequence left from the previous child
            // and returns it emptied. Attributes of an earlier child are therefore not carried
            // into this call.
            sequence1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail1 = sequence1;

            // iterator.Current is the child now being visited, so the attribute lookup below is
            // made on that child rather than on context.
            navigator1 = SyncToNavigator(navigator1, iterator.Current);
            if (navigator1.MoveToAttribute(runtime.GetAtomizedName(149), runtime.GetAtomizedName(1))) {
                // The clone matters here because navigator1 is handed back to SyncToNavigator for
                // the next child. The stored node stays independent of that later repositioning.
                sequenceTail1.AddClone(navigator1);
                sequenceTail1 = sequence1;
            }
            // Called once per child even when the attribute is missing; in that case the sequence
            // holds no nodes.
            c(runtime1, sequence1);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
            sequence2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail2 = sequence2;

            navigator2 = SyncToNavigator(navigator2, iterator.Current);
            if (navigator2.MoveToAttribute(runtime.GetAtomizedName(250), runtime.GetAtomizedName(1))) {
                sequenceTail2.AddClone(navigator2);
                sequenceTail2 = sequence2;
            }
            c(runtime2, sequence2);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime3 = runtime;
            sequence3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence3);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail3 = sequence3;

            navigator3 = SyncToNavigator(navigator3, iterator.Current);
            if (navigator3.MoveToAttribute(runtime.GetAtomizedName(251), runtime.GetAtomizedName(1))) {
                sequenceTail3.AddClone(navigator3);
                sequenceTail3 = sequence3;
            }
            c(runtime3, sequence3);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime4 = runtime;
            sequence4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence4);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail4 = sequence4;

            navigator4 = SyncToNavigator(navigator4, iterator.Current);
            // Indices 152 to 158 form a rising run, but 149, 250 and 251 come first. Keeping this
            // block order keeps the call order.
            if (navigator4.MoveToAttribute(runtime.GetAtomizedName(152), runtime.GetAtomizedName(1))) {
                sequenceTail4.AddClone(navigator4);
                sequenceTail4 = sequence4;
            }
            c(runtime4, sequence4);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime5 = runtime;
            sequence5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence5);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail5 = sequence5;

            navigator5 = SyncToNavigator(navigator5, iterator.Current);
            if (navigator5.MoveToAttribute(runtime.GetAtomizedName(153), runtime.GetAtomizedName(1))) {
                sequenceTail5.AddClone(navigator5);
                sequenceTail5 = sequence5;
            }
            c(runtime5, sequence5);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime6 = runtime;
            sequence6 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence6);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail6 = sequence6;

            navigator6 = SyncToNavigator(navigator6, iterator.Current);
            if (navigator6.MoveToAttribute(runtime.GetAtomizedName(154), runtime.GetAtomizedName(1))) {
                sequenceTail6.AddClone(navigator6);
                sequenceTail6 = sequence6;
            }
            c(runtime6, sequence6);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime7 = runtime;
            sequence7 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence7);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail7 = sequence7;

            navigator7 = SyncToNavigator(navigator7, iterator.Current);
            if (navigator7.MoveToAttribute(runtime.GetAtomizedName(155), runtime.GetAtomizedName(1))) {
                sequenceTail7.AddClone(navigator7);
                sequenceTail7 = sequence7;
            }
            c(runtime7, sequence7);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime8 = runtime;
            sequence8 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence8);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail8 = sequence8;

            navigator8 = SyncToNavigator(navigator8, iterator.Current);
            if (navigator8.MoveToAttribute(runtime.GetAtomizedName(156), runtime.GetAtomizedName(1))) {
                sequenceTail8.AddClone(navigator8);
                sequenceTail8 = sequence8;
            }
            // From this block on, for indices 156, 157 and 158, the sequence goes to b instead of
            // c.
            b(runtime8, sequence8);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime9 = runtime;
            sequence9 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence9);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail9 = sequence9;

            navigator9 = SyncToNavigator(navigator9, iterator.Current);
            if (navigator9.MoveToAttribute(runtime.GetAtomizedName(157), runtime.GetAtomizedName(1))) {
                sequenceTail9.AddClone(navigator9);
                sequenceTail9 = sequence9;
            }
            b(runtime9, sequence9);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime10 = runtime;
            sequence10 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence10);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail10 = sequence10;

            navigator10 = SyncToNavigator(navigator10, iterator.Current);
            if (navigator10.MoveToAttribute(runtime.GetAtomizedName(158), runtime.GetAtomizedName(1))) {
                sequenceTail10.AddClone(navigator10);
                sequenceTail10 = sequence10;
            }
            // Last of the ten calls for this child. The loop then advances to the next matching
            // child, or ends.
            b(runtime10, sequence10);
        }
    }

    /// <summary>
    /// Walks three levels of child elements, all in namespace index 473: children of context named
    /// 509, their children named 626, and the children of those named 627. For each element at the
    /// deepest level it passes five attributes in turn. Indices 512, 513 and 514 go to b, and 515
    /// and 516 go to c.
    /// </summary>
    private static void hs(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        // All three iterators are structs declared once. Calling Create again for each parent
        // restarts the middle and inner iterators on that parent's children.
        System.Xml.Xsl.Runtime.ElementContentIterator outerIterator = default, middleIterator = default, innerIterator = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = null;
        System.Xml.XPath.XPathNavigator navigator1 = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = null;
        System.Xml.XPath.XPathNavigator navigator2 = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence3 = null;
        System.Xml.XPath.XPathNavigator navigator3 = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence4 = null;
        System.Xml.XPath.XPathNavigator navigator4 = null;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence5 = null;
        System.Xml.XPath.XPathNavigator navigator5 = null;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // Only direct children of context are visited here. A 509 element nested deeper, or in a
        // namespace other than the one at index 473, is skipped.
        outerIterator.Create(context, runtime.GetAtomizedName(509), runtime.GetAtomizedName(473));

        while (outerIterator.MoveNext()) {

            // Re-created for every outer element, so middleIterator sees only the children of the
            // outer element that is current.
            middleIterator.Create(outerIterator.Current, runtime.GetAtomizedName(626), runtime.GetAtomizedName(473));

            while (middleIterator.MoveNext()) {

                // Example: two 509 elements, each with one 626 child holding three 627 children,
                // give six innermost elements. Each gets five calls, for thirty in all: eighteen
                // to b and twelve to c.
                innerIterator.Create(middleIterator.Current, runtime.GetAtomizedName(627), runtime.GetAtomizedName(473));

                while (innerIterator.MoveNext()) {
                    System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
                    // sequence1 and its siblings live outside all three loops. They are emptied
                    // and reused for every innermost element across all outer and middle elements.
                    sequence1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail1 = sequence1;

                    navigator1 = SyncToNavigator(navigator1, innerIterator.Current);
                    if (navigator1.MoveToAttribute(runtime.GetAtomizedName(512), runtime.GetAtomizedName(1))) {
                        sequenceTail1.AddClone(navigator1);
                        sequenceTail1 = sequence1;
                    }
                    // Called even when the attribute is missing, with an empty sequence, just as
                    // in the other methods.
                    b(runtime1, sequence1);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
                    sequence2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail2 = sequence2;

                    navigator2 = SyncToNavigator(navigator2, innerIterator.Current);
                    if (navigator2.MoveToAttribute(runtime.GetAtomizedName(513), runtime.GetAtomizedName(1))) {
                        sequenceTail2.AddClone(navigator2);
                        sequenceTail2 = sequence2;
                    }
                    b(runtime2, sequence2);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime runtime3 = runtime;
                    sequence3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence3);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail3 = sequence3;

                    navigator3 = SyncToNavigator(navigator3, innerIterator.Current);
                    if (navigator3.MoveToAttribute(runtime.GetAtomizedName(514), runtime.GetAtomizedName(1))) {
                        sequenceTail3.AddClone(navigator3);
                        sequenceTail3 = sequence3;
                    }
                    b(runtime3, sequence3);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime runtime4 = runtime;
                    sequence4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence4);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail4 = sequence4;

                    navigator4 = SyncToNavigator(navigator4, innerIterator.Current);
                    if (navigator4.MoveToAttribute(runtime.GetAtomizedName(515), runtime.GetAtomizedName(1))) {
                        sequenceTail4.AddClone(navigator4);
                        sequenceTail4 = sequence4;
                    }
                    // The last two attributes, 515 and 516, go to c, unlike the three before them.
                    c(runtime4, sequence4);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime runtime5 = runtime;
                    sequence5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence5);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequenceTail5 = sequence5;

                    navigator5 = SyncToNavigator(navigator5, innerIterator.Current);
                    if (navigator5.MoveToAttribute(runtime.GetAtomizedName(516), runtime.GetAtomizedName(1))) {
                        sequenceTail5.AddClone(navigator5);
                        sequenceTail5 = sequence5;
                    }
                    // After this call the inner loop moves to the next 627 sibling. When those run
                    // out, the middle loop advances, and after that the outer one.
                    c(runtime5, sequence5);
                }
            }
        }
    }

    /// <summary>
    /// Calls ib once for each child element of context with local name index 628 in namespace index
    /// 473, in document order. With no such child it does nothing.
    /// </summary>
    private static void ht(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;

        System.Xml.Xsl.Runtime.ElementContentIterator iterator = default;
        // Only direct children of context are matched, not deeper descendants. Namespace index 473
        // is the one hs uses, not the 531 used in hq and hr.
        iterator.Create(context, runtime.GetAtomizedName(628), runtime.GetAtomizedName(473));

        while (iterator.MoveNext()) {
            ib(runtime, iterator.Current);
        }
    }
}
