/*
 * Each routine takes the XSLT query runtime `s` and a navigator `@as` on a context node, then
 * works through a fixed list of that node's attributes or child elements in a set order. For each
 * listed attribute it builds a node sequence that holds either that attribute or nothing, and
 * hands it to b or c. For each listed child element name, it hands every matching child to ib in
 * document order. fg ends by passing the same context node to ho. The routines share nothing
 * except the runtime, whose name table supplies every local name and namespace through
 * GetAtomizedName. Each lookup stands alone, so a missing attribute or child never stops the rest
 * of a routine from running.
 */
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;



public static partial class cadenaoriginal_4_0 {

    /// <summary>
    /// Looks up four attributes of the context node in a fixed order. The sequences from the first
    /// three go to b and the last goes to c. An absent attribute still produces its call, with an
    /// empty sequence, so b runs three times and c once on every call of ez.
    /// </summary>
    private static void ez(XmlQueryRuntime s, System.Xml.XPath.XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime x_0 = s;
        XmlQueryNodeSequence x_1 = default(XmlQueryNodeSequence);
        {
            // CreateOrReuse receives null here, because x_1 was only just defaulted, so a fresh
            // empty sequence is made for this one attribute. No sequence is shared between blocks,
            // and each later block repeats this with its own variable.
            x_1 = XmlQueryNodeSequence.CreateOrReuse(x_1);
            XmlQueryNodeSequence x_2 = x_1;
            System.Xml.XPath.XPathNavigator x_3 = default(System.Xml.XPath.XPathNavigator);
            // The attribute search runs on the navigator that SyncToNavigator returns for @as, not
            // on @as directly. Every later block repeats this step, so each search starts from the
            // context node as it was given.
            x_3 = SyncToNavigator(x_3, @as);
            // MoveToAttribute takes a local name and a namespace URI, both atomized strings from
            // the runtime's name table. Index 1 is the namespace for every attribute lookup in
            // these routines, and only the local-name index changes. If the attribute is absent,
            // the call returns false and the navigator does not move, so the sequence stays empty.
            if (x_3.MoveToAttribute(s.GetAtomizedName(299), s.GetAtomizedName(1))) {
                // AddClone stores a separate copy of the navigator as it sits on the attribute, so
                // the stored node keeps that position even if x_3 is moved afterwards. At most one
                // node is ever added, because an element holds only one attribute with a given
                // name and namespace.
                x_2.AddClone(x_3);
                x_2 = x_1;
            }
        }
        // b receives the runtime and the sequence, which may be empty. The call is made either
        // way, so b runs once for each listed attribute no matter what the input document
        // contains.
        b(x_0, x_1);
        XmlQueryRuntime x_4 = s;
        XmlQueryNodeSequence x_5 = default(XmlQueryNodeSequence);
        {
            x_5 = XmlQueryNodeSequence.CreateOrReuse(x_5);
            XmlQueryNodeSequence x_6 = x_5;
            System.Xml.XPath.XPathNavigator x_7 = default(System.Xml.XPath.XPathNavigator);
            x_7 = SyncToNavigator(x_7, @as);
            if (x_7.MoveToAttribute(s.GetAtomizedName(402), s.GetAtomizedName(1))) {
                x_6.AddClone(x_7);
                x_6 = x_5;
            }
        }
        b(x_4, x_5);
        XmlQueryRuntime x_8 = s;
        XmlQueryNodeSequence x_9 = default(XmlQueryNodeSequence);
        {
            x_9 = XmlQueryNodeSequence.CreateOrReuse(x_9);
            XmlQueryNodeSequence x_10 = x_9;
            System.Xml.XPath.XPathNavigator x_11 = default(System.Xml.XPath.XPathNavigator);
            x_11 = SyncToNavigator(x_11, @as);
            if (x_11.MoveToAttribute(s.GetAtomizedName(403), s.GetAtomizedName(1))) {
                x_10.AddClone(x_11);
                x_10 = x_9;
            }
        }
        // The calls to b run one after another: b finishes with the first attribute before the
        // second is even looked up. Any effect b has on the shared runtime is already in place
        // when the next block runs.
        b(x_8, x_9);
        XmlQueryRuntime x_12 = s;
        XmlQueryNodeSequence x_13 = default(XmlQueryNodeSequence);
        {
            x_13 = XmlQueryNodeSequence.CreateOrReuse(x_13);
            XmlQueryNodeSequence x_14 = x_13;
            System.Xml.XPath.XPathNavigator x_15 = default(System.Xml.XPath.XPathNavigator);
            x_15 = SyncToNavigator(x_15, @as);
            if (x_15.MoveToAttribute(s.GetAtomizedName(404), s.GetAtomizedName(1))) {
                x_14.AddClone(x_15);
                x_14 = x_13;
            }
        }
        // Only this fourth attribute of ez goes to c rather than b. Swapping b and c in any block
        // changes which routine receives that attribute's sequence.
        c(x_12, x_13);
    }

    /// <summary>
    /// Follows the same pattern as ez over five attributes. The first four sequences go to b and
    /// the fifth goes to c, and each sequence is built and handed over before the next lookup
    /// starts.
    /// </summary>
    private static void fa(XmlQueryRuntime s, System.Xml.XPath.XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime x_16 = s;
        XmlQueryNodeSequence x_17 = default(XmlQueryNodeSequence);
        {
            x_17 = XmlQueryNodeSequence.CreateOrReuse(x_17);
            XmlQueryNodeSequence x_18 = x_17;
            System.Xml.XPath.XPathNavigator x_19 = default(System.Xml.XPath.XPathNavigator);
            x_19 = SyncToNavigator(x_19, @as);
            // For example, if the context node has the attribute named by index 405 but not the
            // one named by 406, this block passes b a one-node sequence and the next block passes
            // b an empty one.
            if (x_19.MoveToAttribute(s.GetAtomizedName(405), s.GetAtomizedName(1))) {
                x_18.AddClone(x_19);
                x_18 = x_17;
            }
        }
        b(x_16, x_17);
        XmlQueryRuntime x_20 = s;
        XmlQueryNodeSequence x_21 = default(XmlQueryNodeSequence);
        {
            x_21 = XmlQueryNodeSequence.CreateOrReuse(x_21);
            XmlQueryNodeSequence x_22 = x_21;
            System.Xml.XPath.XPathNavigator x_23 = default(System.Xml.XPath.XPathNavigator);
            x_23 = SyncToNavigator(x_23, @as);
            if (x_23.MoveToAttribute(s.GetAtomizedName(406), s.GetAtomizedName(1))) {
                x_22.AddClone(x_23);
                x_22 = x_21;
            }
        }
        b(x_20, x_21);
        XmlQueryRuntime x_24 = s;
        XmlQueryNodeSequence x_25 = default(XmlQueryNodeSequence);
        {
            x_25 = XmlQueryNodeSequence.CreateOrReuse(x_25);
            XmlQueryNodeSequence x_26 = x_25;
            System.Xml.XPath.XPathNavigator x_27 = default(System.Xml.XPath.XPathNavigator);
            x_27 = SyncToNavigator(x_27, @as);
            if (x_27.MoveToAttribute(s.GetAtomizedName(407), s.GetAtomizedName(1))) {
                x_26.AddClone(x_27);
                x_26 = x_25;
            }
        }
        b(x_24, x_25);
        XmlQueryRuntime x_28 = s;
        XmlQueryNodeSequence x_29 = default(XmlQueryNodeSequence);
        {
            x_29 = XmlQueryNodeSequence.CreateOrReuse(x_29);
            XmlQueryNodeSequence x_30 = x_29;
            System.Xml.XPath.XPathNavigator x_31 = default(System.Xml.XPath.XPathNavigator);
            x_31 = SyncToNavigator(x_31, @as);
            if (x_31.MoveToAttribute(s.GetAtomizedName(408), s.GetAtomizedName(1))) {
                x_30.AddClone(x_31);
                x_30 = x_29;
            }
        }
        b(x_28, x_29);
        XmlQueryRuntime x_32 = s;
        XmlQueryNodeSequence x_33 = default(XmlQueryNodeSequence);
        {
            x_33 = XmlQueryNodeSequence.CreateOrReuse(x_33);
            XmlQueryNodeSequence x_34 = x_33;
            System.Xml.XPath.XPathNavigator x_35 = default(System.Xml.XPath.XPathNavigator);
            x_35 = SyncToNavigator(x_35, @as);
            if (x_35.MoveToAttribute(s.GetAtomizedName(409), s.GetAtomizedName(1))) {
                x_34.AddClone(x_35);
                x_34 = x_33;
            }
        }
        c(x_32, x_33);
    }

    /// <summary>
    /// Handles two attributes through b, then three groups of child elements, each filtered by its
    /// own local name. The groups run one after another, so every matching child of the first name
    /// reaches ib before any child of the second name, however the children are interleaved in the
    /// document.
    /// </summary>
    private static void fb(XmlQueryRuntime s, System.Xml.XPath.XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime x_36 = s;
        XmlQueryNodeSequence x_37 = default(XmlQueryNodeSequence);
        {
            x_37 = XmlQueryNodeSequence.CreateOrReuse(x_37);
            XmlQueryNodeSequence x_38 = x_37;
            System.Xml.XPath.XPathNavigator x_39 = default(System.Xml.XPath.XPathNavigator);
            x_39 = SyncToNavigator(x_39, @as);
            if (x_39.MoveToAttribute(s.GetAtomizedName(410), s.GetAtomizedName(1))) {
                x_38.AddClone(x_39);
                x_38 = x_37;
            }
        }
        b(x_36, x_37);
        XmlQueryRuntime x_40 = s;
        XmlQueryNodeSequence x_41 = default(XmlQueryNodeSequence);
        {
            x_41 = XmlQueryNodeSequence.CreateOrReuse(x_41);
            XmlQueryNodeSequence x_42 = x_41;
            System.Xml.XPath.XPathNavigator x_43 = default(System.Xml.XPath.XPathNavigator);
            x_43 = SyncToNavigator(x_43, @as);
            if (x_43.MoveToAttribute(s.GetAtomizedName(411), s.GetAtomizedName(1))) {
                x_42.AddClone(x_43);
                x_42 = x_41;
            }
        }
        b(x_40, x_41);
        // ElementContentIterator is a struct, so the defaulted variable becomes usable once Create
        // sets its start node and the child name to match. It visits only element children of @as
        // whose local name and namespace both match. Namespace index 531 is used for every
        // child-element lookup in these routines.
        ElementContentIterator x_44 = default(ElementContentIterator);
        x_44.Create(@as, s.GetAtomizedName(412), s.GetAtomizedName(531));
        // When no child matches, MoveNext returns false straight away and ib is never called. With
        // three matching children, ib runs three times, each time with Current positioned on one
        // child, in document order.
        while (x_44.MoveNext()) {
            ib(s, x_44.Current);
        }
        // A new iterator for the second child name. It starts again from @as rather than
        // continuing from where x_44 stopped, so each group scans all of the context node's
        // children.
        ElementContentIterator x_45 = default(ElementContentIterator);
        x_45.Create(@as, s.GetAtomizedName(413), s.GetAtomizedName(531));
        while (x_45.MoveNext()) {
            ib(s, x_45.Current);
        }
        // Children whose local name or namespace matches none of the three names are skipped by
        // all three loops and never reach ib.
        ElementContentIterator x_46 = default(ElementContentIterator);
        x_46.Create(@as, s.GetAtomizedName(414), s.GetAtomizedName(531));
        while (x_46.MoveNext()) {
            ib(s, x_46.Current);
        }
    }

    /// <summary>
    /// Looks up four attributes and hands every resulting sequence to b, in the order written. The
    /// order of the blocks, not the order of the index values, decides the order of the b calls.
    /// </summary>
    private static void fc(XmlQueryRuntime s, System.Xml.XPath.XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime x_45 = s;
        XmlQueryNodeSequence x_46 = default(XmlQueryNodeSequence);
        {
            x_46 = XmlQueryNodeSequence.CreateOrReuse(x_46);
            XmlQueryNodeSequence x_47 = x_46;
            System.Xml.XPath.XPathNavigator x_48 = default(System.Xml.XPath.XPathNavigator);
            x_48 = SyncToNavigator(x_48, @as);
            if (x_48.MoveToAttribute(s.GetAtomizedName(415), s.GetAtomizedName(1))) {
                x_47.AddClone(x_48);
                x_47 = x_46;
            }
        }
        b(x_45, x_46);
        XmlQueryRuntime x_49 = s;
        XmlQueryNodeSequence x_50 = default(XmlQueryNodeSequence);
        {
            x_50 = XmlQueryNodeSequence.CreateOrReuse(x_50);
            XmlQueryNodeSequence x_51 = x_50;
            System.Xml.XPath.XPathNavigator x_52 = default(System.Xml.XPath.XPathNavigator);
            x_52 = SyncToNavigator(x_52, @as);
            // This lookup sits between the ones for 415 and 416, so its sequence reaches b second.
            // Moving the block would change the order in which b receives the four attributes.
            if (x_52.MoveToAttribute(s.GetAtomizedName(542), s.GetAtomizedName(1))) {
                x_51.AddClone(x_52);
                x_51 = x_50;
            }
        }
        b(x_49, x_50);
        XmlQueryRuntime x_53 = s;
        XmlQueryNodeSequence x_54 = default(XmlQueryNodeSequence);
        {
            x_54 = XmlQueryNodeSequence.CreateOrReuse(x_54);
            XmlQueryNodeSequence x_55 = x_54;
            System.Xml.XPath.XPathNavigator x_56 = default(System.Xml.XPath.XPathNavigator);
            x_56 = SyncToNavigator(x_56, @as);
            if (x_56.MoveToAttribute(s.GetAtomizedName(416), s.GetAtomizedName(1))) {
                x_55.AddClone(x_56);
                x_55 = x_54;
            }
        }
        b(x_53, x_54);
        XmlQueryRuntime x_57 = s;
        XmlQueryNodeSequence x_58 = default(XmlQueryNodeSequence);
        {
            x_58 = XmlQueryNodeSequence.CreateOrReuse(x_58);
            XmlQueryNodeSequence x_59 = x_58;
            System.Xml.XPath.XPathNavigator x_60 = default(System.Xml.XPath.XPathNavigator);
            x_60 = SyncToNavigator(x_60, @as);
            if (x_60.MoveToAttribute(s.GetAtomizedName(417), s.GetAtomizedName(1))) {
                x_59.AddClone(x_60);
                x_59 = x_58;
            }
        }
        b(x_57, x_58);
    }

    /// <summary>
    /// Runs seven attribute lookups. The first two sequences go to b and the remaining five go to
    /// c, always in that order.
    /// </summary>
    private static void fd(XmlQueryRuntime s, System.Xml.XPath.XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime x_61 = s;
        XmlQueryNodeSequence x_62 = default(XmlQueryNodeSequence);
        {
            x_62 = XmlQueryNodeSequence.CreateOrReuse(x_62);
            XmlQueryNodeSequence x_63 = x_62;
            System.Xml.XPath.XPathNavigator x_64 = default(System.Xml.XPath.XPathNavigator);
            x_64 = SyncToNavigator(x_64, @as);
            if (x_64.MoveToAttribute(s.GetAtomizedName(418), s.GetAtomizedName(1))) {
                x_63.AddClone(x_64);
                x_63 = x_62;
            }
        }
        b(x_61, x_62);
        XmlQueryRuntime x_65 = s;
        XmlQueryNodeSequence x_66 = default(XmlQueryNodeSequence);
        {
            x_66 = XmlQueryNodeSequence.CreateOrReuse(x_66);
            XmlQueryNodeSequence x_67 = x_66;
            System.Xml.XPath.XPathNavigator x_68 = default(System.Xml.XPath.XPathNavigator);
            x_68 = SyncToNavigator(x_68, @as);
            if (x_68.MoveToAttribute(s.GetAtomizedName(419), s.GetAtomizedName(1))) {
                x_67.AddClone(x_68);
                x_67 = x_66;
            }
        }
        b(x_65, x_66);
        XmlQueryRuntime x_69 = s;
        XmlQueryNodeSequence x_70 = default(XmlQueryNodeSequence);
        {
            x_70 = XmlQueryNodeSequence.CreateOrReuse(x_70);
            XmlQueryNodeSequence x_71 = x_70;
            System.Xml.XPath.XPathNavigator x_72 = default(System.Xml.XPath.XPathNavigator);
            x_72 = SyncToNavigator(x_72, @as);
            if (x_72.MoveToAttribute(s.GetAtomizedName(420), s.GetAtomizedName(1))) {
                x_71.AddClone(x_72);
                x_71 = x_70;
            }
        }
        // From this block on, every sequence in fd goes to c instead of b.
        c(x_69, x_70);
        XmlQueryRuntime x_73 = s;
        XmlQueryNodeSequence x_74 = default(XmlQueryNodeSequence);
        {
            x_74 = XmlQueryNodeSequence.CreateOrReuse(x_74);
            XmlQueryNodeSequence x_75 = x_74;
            System.Xml.XPath.XPathNavigator x_76 = default(System.Xml.XPath.XPathNavigator);
            x_76 = SyncToNavigator(x_76, @as);
            if (x_76.MoveToAttribute(s.GetAtomizedName(421), s.GetAtomizedName(1))) {
                x_75.AddClone(x_76);
                x_75 = x_74;
            }
        }
        c(x_73, x_74);
        XmlQueryRuntime x_77 = s;
        XmlQueryNodeSequence x_78 = default(XmlQueryNodeSequence);
        {
            x_78 = XmlQueryNodeSequence.CreateOrReuse(x_78);
            XmlQueryNodeSequence x_79 = x_78;
            System.Xml.XPath.XPathNavigator x_80 = default(System.Xml.XPath.XPathNavigator);
            x_80 = SyncToNavigator(x_80, @as);
            if (x_80.MoveToAttribute(s.GetAtomizedName(422), s.GetAtomizedName(1))) {
                x_79.AddClone(x_80);
                x_79 = x_78;
            }
        }
        c(x_77, x_78);
        XmlQueryRuntime x_81 = s;
        XmlQueryNodeSequence x_82 = default(XmlQueryNodeSequence);
        {
            x_82 = XmlQueryNodeSequence.CreateOrReuse(x_82);
            XmlQueryNodeSequence x_83 = x_82;
            System.Xml.XPath.XPathNavigator x_84 = default(System.Xml.XPath.XPathNavigator);
            x_84 = SyncToNavigator(x_84, @as);
            if (x_84.MoveToAttribute(s.GetAtomizedName(423), s.GetAtomizedName(1))) {
                x_83.AddClone(x_84);
                x_83 = x_82;
            }
        }
        c(x_81, x_82);
        XmlQueryRuntime x_85 = s;
        XmlQueryNodeSequence x_86 = default(XmlQueryNodeSequence);
        {
            x_86 = XmlQueryNodeSequence.CreateOrReuse(x_86);
            XmlQueryNodeSequence x_87 = x_86;
            System.Xml.XPath.XPathNavigator x_88 = default(System.Xml.XPath.XPathNavigator);
            x_88 = SyncToNavigator(x_88, @as);
            if (x_88.MoveToAttribute(s.GetAtomizedName(424), s.GetAtomizedName(1))) {
                x_87.AddClone(x_88);
                x_87 = x_86;
            }
        }
        c(x_85, x_86);
    }

    /// <summary>
    /// Passes every child element of the context node that matches one name to ib, in document
    /// order. When there is no match, it does nothing.
    /// </summary>
    private static void fe(XmlQueryRuntime s, System.Xml.XPath.XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        ElementContentIterator x_89 = default(ElementContentIterator);
        x_89.Create(@as, s.GetAtomizedName(425), s.GetAtomizedName(531));
        while (x_89.MoveNext()) {
            ib(s, x_89.Current);
        }
    }

    /// <summary>
    /// Looks up two attributes and hands each resulting sequence to b, the first before the second.
    /// </summary>
    private static void ff(XmlQueryRuntime s, System.Xml.XPath.XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime x_90 = s;
        XmlQueryNodeSequence x_91 = default(XmlQueryNodeSequence);
        {
            x_91 = XmlQueryNodeSequence.CreateOrReuse(x_91);
            XmlQueryNodeSequence x_92 = x_91;
            System.Xml.XPath.XPathNavigator x_93 = default(System.Xml.XPath.XPathNavigator);
            x_93 = SyncToNavigator(x_93, @as);
            if (x_93.MoveToAttribute(s.GetAtomizedName(426), s.GetAtomizedName(1))) {
                x_92.AddClone(x_93);
                x_92 = x_91;
            }
        }
        b(x_90, x_91);
        XmlQueryRuntime x_94 = s;
        XmlQueryNodeSequence x_95 = default(XmlQueryNodeSequence);
        {
            x_95 = XmlQueryNodeSequence.CreateOrReuse(x_95);
            XmlQueryNodeSequence x_96 = x_95;
            System.Xml.XPath.XPathNavigator x_97 = default(System.Xml.XPath.XPathNavigator);
            x_97 = SyncToNavigator(x_97, @as);
            // Uses the same namespace index, 1, as every other attribute lookup. Only the local
            // name differs from the previous block.
            if (x_97.MoveToAttribute(s.GetAtomizedName(22), s.GetAtomizedName(1))) {
                x_96.AddClone(x_97);
                x_96 = x_95;
            }
        }
        b(x_94, x_95);
    }

    /// <summary>
    /// The longest routine here, with sixteen attribute lookups whose sequences go out in runs:
    /// four to c, three to b, two to c, three to b, then four to c. It finishes by calling ho with
    /// the context node. A change that adds or moves a block must keep this run pattern to preserve
    /// the order of the calls.
    /// </summary>
    private static void fg(XmlQueryRuntime s, System.Xml.XPath.XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime x_98 = s;
        XmlQueryNodeSequence x_99 = default(XmlQueryNodeSequence);
        {
            x_99 = XmlQueryNodeSequence.CreateOrReuse(x_99);
            XmlQueryNodeSequence x_100 = x_99;
            System.Xml.XPath.XPathNavigator x_101 = default(System.Xml.XPath.XPathNavigator);
            x_101 = SyncToNavigator(x_101, @as);
            // Name indexes 410 and 411 are the same ones fb passes to b, but here their sequences
            // go to c. The same two attributes therefore reach a different routine depending on
            // whether fb or fg is running.
            if (x_101.MoveToAttribute(s.GetAtomizedName(410), s.GetAtomizedName(1))) {
                x_100.AddClone(x_101);
                x_100 = x_99;
            }
        }
        c(x_98, x_99);
        XmlQueryRuntime x_102 = s;
        XmlQueryNodeSequence x_103 = default(XmlQueryNodeSequence);
        {
            x_103 = XmlQueryNodeSequence.CreateOrReuse(x_103);
            XmlQueryNodeSequence x_104 = x_103;
            System.Xml.XPath.XPathNavigator x_105 = default(System.Xml.XPath.XPathNavigator);
            x_105 = SyncToNavigator(x_105, @as);
            if (x_105.MoveToAttribute(s.GetAtomizedName(411), s.GetAtomizedName(1))) {
                x_104.AddClone(x_105);
                x_104 = x_103;
            }
        }
        c(x_102, x_103);
        XmlQueryRuntime x_106 = s;
        XmlQueryNodeSequence x_107 = default(XmlQueryNodeSequence);
        {
            x_107 = XmlQueryNodeSequence.CreateOrReuse(x_107);
            XmlQueryNodeSequence x_108 = x_107;
            System.Xml.XPath.XPathNavigator x_109 = default(System.Xml.XPath.XPathNavigator);
            x_109 = SyncToNavigator(x_109, @as);
            if (x_109.MoveToAttribute(s.GetAtomizedName(427), s.GetAtomizedName(1))) {
                x_108.AddClone(x_109);
                x_108 = x_107;
            }
        }
        c(x_106, x_107);
        XmlQueryRuntime x_110 = s;
        XmlQueryNodeSequence x_111 = default(XmlQueryNodeSequence);
        {
            x_111 = XmlQueryNodeSequence.CreateOrReuse(x_111);
            XmlQueryNodeSequence x_112 = x_111;
            System.Xml.XPath.XPathNavigator x_113 = default(System.Xml.XPath.XPathNavigator);
            x_113 = SyncToNavigator(x_113, @as);
            if (x_113.MoveToAttribute(s.GetAtomizedName(428), s.GetAtomizedName(1))) {
                x_112.AddClone(x_113);
                x_112 = x_111;
            }
        }
        c(x_110, x_111);
        XmlQueryRuntime x_114 = s;
        XmlQueryNodeSequence x_115 = default(XmlQueryNodeSequence);
        {
            x_115 = XmlQueryNodeSequence.CreateOrReuse(x_115);
            XmlQueryNodeSequence x_116 = x_115;
            System.Xml.XPath.XPathNavigator x_117 = default(System.Xml.XPath.XPathNavigator);
            x_117 = SyncToNavigator(x_117, @as);
            if (x_117.MoveToAttribute(s.GetAtomizedName(429), s.GetAtomizedName(1))) {
                x_116.AddClone(x_117);
                x_116 = x_115;
            }
        }
        // The run switches to b for this and the next two attributes.
        b(x_114, x_115);
        XmlQueryRuntime x_118 = s;
        XmlQueryNodeSequence x_119 = default(XmlQueryNodeSequence);
        {
            x_119 = XmlQueryNodeSequence.CreateOrReuse(x_119);
            XmlQueryNodeSequence x_120 = x_119;
            System.Xml.XPath.XPathNavigator x_121 = default(System.Xml.XPath.XPathNavigator);
            x_121 = SyncToNavigator(x_121, @as);
            if (x_121.MoveToAttribute(s.GetAtomizedName(430), s.GetAtomizedName(1))) {
                x_120.AddClone(x_121);
                x_120 = x_119;
            }
        }
        b(x_118, x_119);
        XmlQueryRuntime x_122 = s;
        XmlQueryNodeSequence x_123 = default(XmlQueryNodeSequence);
        {
            x_123 = XmlQueryNodeSequence.CreateOrReuse(x_123);
            XmlQueryNodeSequence x_124 = x_123;
            System.Xml.XPath.XPathNavigator x_125 = default(System.Xml.XPath.XPathNavigator);
            x_125 = SyncToNavigator(x_125, @as);
            if (x_125.MoveToAttribute(s.GetAtomizedName(431), s.GetAtomizedName(1))) {
                x_124.AddClone(x_125);
                x_124 = x_123;
            }
        }
        b(x_122, x_123);
        XmlQueryRuntime x_126 = s;
        XmlQueryNodeSequence x_127 = default(XmlQueryNodeSequence);
        {
            x_127 = XmlQueryNodeSequence.CreateOrReuse(x_127);
            XmlQueryNodeSequence x_128 = x_127;
            System.Xml.XPath.XPathNavigator x_129 = default(System.Xml.XPath.XPathNavigator);
            x_129 = SyncToNavigator(x_129, @as);
            if (x_129.MoveToAttribute(s.GetAtomizedName(432), s.GetAtomizedName(1))) {
                x_128.AddClone(x_129);
                x_128 = x_127;
            }
        }
        // The run switches back to c for two attributes.
        c(x_126, x_127);
        XmlQueryRuntime x_130 = s;
        XmlQueryNodeSequence x_131 = default(XmlQueryNodeSequence);
        {
            x_131 = XmlQueryNodeSequence.CreateOrReuse(x_131);
            XmlQueryNodeSequence x_132 = x_131;
            System.Xml.XPath.XPathNavigator x_133 = default(System.Xml.XPath.XPathNavigator);
            x_133 = SyncToNavigator(x_133, @as);
            if (x_133.MoveToAttribute(s.GetAtomizedName(433), s.GetAtomizedName(1))) {
                x_132.AddClone(x_133);
                x_132 = x_131;
            }
        }
        c(x_130, x_131);
        XmlQueryRuntime x_134 = s;
        XmlQueryNodeSequence x_135 = default(XmlQueryNodeSequence);
        {
            x_135 = XmlQueryNodeSequence.CreateOrReuse(x_135);
            XmlQueryNodeSequence x_136 = x_135;
            System.Xml.XPath.XPathNavigator x_137 = default(System.Xml.XPath.XPathNavigator);
            x_137 = SyncToNavigator(x_137, @as);
            if (x_137.MoveToAttribute(s.GetAtomizedName(434), s.GetAtomizedName(1))) {
                x_136.AddClone(x_137);
                x_136 = x_135;
            }
        }
        b(x_134, x_135);
        XmlQueryRuntime x_138 = s;
        XmlQueryNodeSequence x_139 = default(XmlQueryNodeSequence);
        {
            x_139 = XmlQueryNodeSequence.CreateOrReuse(x_139);
            XmlQueryNodeSequence x_140 = x_139;
            System.Xml.XPath.XPathNavigator x_141 = default(System.Xml.XPath.XPathNavigator);
            x_141 = SyncToNavigator(x_141, @as);
            if (x_141.MoveToAttribute(s.GetAtomizedName(435), s.GetAtomizedName(1))) {
                x_140.AddClone(x_141);
                x_140 = x_139;
            }
        }
        b(x_138, x_139);
        XmlQueryRuntime x_142 = s;
        XmlQueryNodeSequence x_143 = default(XmlQueryNodeSequence);
        {
            x_143 = XmlQueryNodeSequence.CreateOrReuse(x_143);
            XmlQueryNodeSequence x_144 = x_143;
            System.Xml.XPath.XPathNavigator x_145 = default(System.Xml.XPath.XPathNavigator);
            x_145 = SyncToNavigator(x_145, @as);
            if (x_145.MoveToAttribute(s.GetAtomizedName(436), s.GetAtomizedName(1))) {
                x_144.AddClone(x_145);
                x_144 = x_143;
            }
        }
        b(x_142, x_143);
        XmlQueryRuntime x_146 = s;
        XmlQueryNodeSequence x_147 = default(XmlQueryNodeSequence);
        {
            x_147 = XmlQueryNodeSequence.CreateOrReuse(x_147);
            XmlQueryNodeSequence x_148 = x_147;
            System.Xml.XPath.XPathNavigator x_149 = default(System.Xml.XPath.XPathNavigator);
            x_149 = SyncToNavigator(x_149, @as);
            if (x_149.MoveToAttribute(s.GetAtomizedName(438), s.GetAtomizedName(1))) {
                x_148.AddClone(x_149);
                x_148 = x_147;
            }
        }
        // The final run goes to c, covering this block and the next three.
        c(x_146, x_147);
        XmlQueryRuntime x_150 = s;
        XmlQueryNodeSequence x_151 = default(XmlQueryNodeSequence);
        {
            x_151 = XmlQueryNodeSequence.CreateOrReuse(x_151);
            XmlQueryNodeSequence x_152 = x_151;
            System.Xml.XPath.XPathNavigator x_153 = default(System.Xml.XPath.XPathNavigator);
            x_153 = SyncToNavigator(x_153, @as);
            if (x_153.MoveToAttribute(s.GetAtomizedName(439), s.GetAtomizedName(1))) {
                x_152.AddClone(x_153);
                x_152 = x_151;
            }
        }
        c(x_150, x_151);
        XmlQueryRuntime x_154 = s;
        XmlQueryNodeSequence x_155 = default(XmlQueryNodeSequence);
        {
            x_155 = XmlQueryNodeSequence.CreateOrReuse(x_155);
            XmlQueryNodeSequence x_156 = x_155;
            System.Xml.XPath.XPathNavigator x_157 = default(System.Xml.XPath.XPathNavigator);
            x_157 = SyncToNavigator(x_157, @as);
            if (x_157.MoveToAttribute(s.GetAtomizedName(440), s.GetAtomizedName(1))) {
                x_156.AddClone(x_157);
                x_156 = x_155;
            }
        }
        c(x_154, x_155);
        XmlQueryRuntime x_158 = s;
        XmlQueryNodeSequence x_159 = default(XmlQueryNodeSequence);
        {
            x_159 = XmlQueryNodeSequence.CreateOrReuse(x_159);
            XmlQueryNodeSequence x_160 = x_159;
            System.Xml.XPath.XPathNavigator x_161 = default(System.Xml.XPath.XPathNavigator);
            x_161 = SyncToNavigator(x_161, @as);
            if (x_161.MoveToAttribute(s.GetAtomizedName(543), s.GetAtomizedName(1))) {
                x_160.AddClone(x_161);
                x_160 = x_159;
            }
        }
        c(x_158, x_159);
        // ho is called last, after all sixteen lookups, with @as itself. Whatever ho does happens
        // after every b and c call made above.
        ho(s, @as);
    }

    /// <summary>
    /// Hands every child element that matches one name to ib, in document order, just as fe does
    /// but with a different child name.
    /// </summary>
    private static void fh(XmlQueryRuntime s, System.Xml.XPath.XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        ElementContentIterator x_162 = default(ElementContentIterator);
        x_162.Create(@as, s.GetAtomizedName(544), s.GetAtomizedName(531));
        while (x_162.MoveNext()) {
            ib(s, x_162.Current);
        }
    }

    /// <summary>
    /// Looks up two attributes and passes each sequence to b. If neither attribute is present, b
    /// still runs twice, each time with an empty sequence.
    /// </summary>
    private static void fi(XmlQueryRuntime s, System.Xml.XPath.XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        XmlQueryRuntime x_163 = s;
        XmlQueryNodeSequence x_164 = default(XmlQueryNodeSequence);
        {
            x_164 = XmlQueryNodeSequence.CreateOrReuse(x_164);
            XmlQueryNodeSequence x_165 = x_164;
            System.Xml.XPath.XPathNavigator x_166 = default(System.Xml.XPath.XPathNavigator);
            x_166 = SyncToNavigator(x_166, @as);
            if (x_166.MoveToAttribute(s.GetAtomizedName(545), s.GetAtomizedName(1))) {
                x_165.AddClone(x_166);
                x_165 = x_164;
            }
        }
        b(x_163, x_164);
        XmlQueryRuntime x_167 = s;
        XmlQueryNodeSequence x_168 = default(XmlQueryNodeSequence);
        {
            x_168 = XmlQueryNodeSequence.CreateOrReuse(x_168);
            XmlQueryNodeSequence x_169 = x_168;
            System.Xml.XPath.XPathNavigator x_170 = default(System.Xml.XPath.XPathNavigator);
            x_170 = SyncToNavigator(x_170, @as);
            if (x_170.MoveToAttribute(s.GetAtomizedName(546), s.GetAtomizedName(1))) {
                x_169.AddClone(x_170);
                x_169 = x_168;
            }
        }
        // Together with 606, these are the only calls in fi, so b always runs exactly twice per
        // call of fi.
        b(x_167, x_168);
    }
}
