/*
 * Walks one context element and hands selected attributes and child elements to shared helper
 * routines. Each attribute step syncs a navigator from the context node, moves it onto one named
 * attribute, and wraps the result in a node sequence that holds either that attribute or nothing.
 * That sequence goes, together with the runtime, to b or c. Some methods then iterate matching
 * child elements and call ib on each, while ef reads three attributes of each child. All state is
 * threaded through the runtime s and the context navigator @as, and the calls within each method
 * run in the order written.
 */
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;
using System.CodeDom.Compiler;

public static partial class cadenaoriginal_4_0 {
    /// <summary>
    /// Sixteen attribute lookups on the context element, each done in the same five steps and
    /// handed over in the order written: nine go to c and seven to b. A single call to hv with the
    /// unchanged context navigator follows. Example: if the element carries the attribute at name
    /// 410 but not the one at 411, the first call receives a one-node sequence and the second an
    /// empty one. Neither call is skipped.
    /// </summary>
    private static void eb(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput root = s.Output;
        XmlQueryRuntime runtime = s;
        XmlQueryNodeSequence seq = null;
        // CreateOrReuse with a null argument yields a fresh sequence, so this block starts empty
        // and no attribute from an earlier block can appear in it.
        seq = XmlQueryNodeSequence.CreateOrReuse(seq);
        XmlQueryNodeSequence tmp_seq = seq;
        XPathNavigator i0 = null;
        // The attribute move happens on i0 rather than on @as, so the context navigator stays on
        // the element and every later block can start from it again.
        i0 = SyncToNavigator(i0, @as);
        // Both names are atomized through the runtime's name table, and index 1 is the namespace
        // used for every attribute lookup in this file. When the attribute is absent,
        // MoveToAttribute returns false and the sequence stays empty.
        if (i0.MoveToAttribute(s.GetAtomizedName(410), s.GetAtomizedName(1))) {
            // AddClone stores its own navigator at the attribute, so the sequence does not depend
            // on where i0 points afterwards.
            tmp_seq.AddClone(i0);
            tmp_seq = seq;
        }
        // c is called whether or not the attribute exists, with a sequence of zero or one node;
        // how an empty sequence is treated is left to c.
        c(runtime, seq);
        XmlQueryRuntime runtime1 = s;
        XmlQueryNodeSequence seq1 = null;
        seq1 = XmlQueryNodeSequence.CreateOrReuse(seq1);
        XmlQueryNodeSequence tmp_seq1 = seq1;
        XPathNavigator i1 = null;
        i1 = SyncToNavigator(i1, @as);
        // Same steps as the block above, with a separate sequence and navigator. Because each
        // block is self-contained, one can be removed or reordered without changing what the other
        // blocks pass along.
        if (i1.MoveToAttribute(s.GetAtomizedName(411), s.GetAtomizedName(1))) {
            tmp_seq1.AddClone(i1);
            tmp_seq1 = seq1;
        }
        c(runtime1, seq1);
        XmlQueryRuntime runtime2 = s;
        XmlQueryNodeSequence seq2 = null;
        seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2);
        XmlQueryNodeSequence tmp_seq2 = seq2;
        XPathNavigator i2 = null;
        i2 = SyncToNavigator(i2, @as);
        if (i2.MoveToAttribute(s.GetAtomizedName(427), s.GetAtomizedName(1))) {
            tmp_seq2.AddClone(i2);
            tmp_seq2 = seq2;
        }
        c(runtime2, seq2);
        XmlQueryRuntime runtime3 = s;
        XmlQueryNodeSequence seq3 = null;
        seq3 = XmlQueryNodeSequence.CreateOrReuse(seq3);
        XmlQueryNodeSequence tmp_seq3 = seq3;
        XPathNavigator i3 = null;
        i3 = SyncToNavigator(i3, @as);
        if (i3.MoveToAttribute(s.GetAtomizedName(428), s.GetAtomizedName(1))) {
            tmp_seq3.AddClone(i3);
            tmp_seq3 = seq3;
        }
        c(runtime3, seq3);
        XmlQueryRuntime runtime4 = s;
        XmlQueryNodeSequence seq4 = null;
        seq4 = XmlQueryNodeSequence.CreateOrReuse(seq4);
        XmlQueryNodeSequence tmp_seq4 = seq4;
        XPathNavigator i4 = null;
        i4 = SyncToNavigator(i4, @as);
        if (i4.MoveToAttribute(s.GetAtomizedName(429), s.GetAtomizedName(1))) {
            tmp_seq4.AddClone(i4);
            tmp_seq4 = seq4;
        }
        // From here this block's attribute goes to b instead of c. Which callee each attribute
        // reaches is fixed per block, so swapping b and c for a block changes how that attribute
        // is handled.
        b(runtime4, seq4);
        XmlQueryRuntime runtime5 = s;
        XmlQueryNodeSequence seq5 = null;
        seq5 = XmlQueryNodeSequence.CreateOrReuse(seq5);
        XmlQueryNodeSequence tmp_seq5 = seq5;
        XPathNavigator i5 = null;
        i5 = SyncToNavigator(i5, @as);
        if (i5.MoveToAttribute(s.GetAtomizedName(430), s.GetAtomizedName(1))) {
            tmp_seq5.AddClone(i5);
            tmp_seq5 = seq5;
        }
        b(runtime5, seq5);
        XmlQueryRuntime runtime6 = s;
        XmlQueryNodeSequence seq6 = null;
        seq6 = XmlQueryNodeSequence.CreateOrReuse(seq6);
        XmlQueryNodeSequence tmp_seq6 = seq6;
        XPathNavigator i6 = null;
        i6 = SyncToNavigator(i6, @as);
        if (i6.MoveToAttribute(s.GetAtomizedName(431), s.GetAtomizedName(1))) {
            tmp_seq6.AddClone(i6);
            tmp_seq6 = seq6;
        }
        b(runtime6, seq6);
        XmlQueryRuntime runtime7 = s;
        XmlQueryNodeSequence seq7 = null;
        seq7 = XmlQueryNodeSequence.CreateOrReuse(seq7);
        XmlQueryNodeSequence tmp_seq7 = seq7;
        XPathNavigator i7 = null;
        i7 = SyncToNavigator(i7, @as);
        if (i7.MoveToAttribute(s.GetAtomizedName(432), s.GetAtomizedName(1))) {
            tmp_seq7.AddClone(i7);
            tmp_seq7 = seq7;
        }
        c(runtime7, seq7);
        XmlQueryRuntime runtime8 = s;
        XmlQueryNodeSequence seq8 = null;
        seq8 = XmlQueryNodeSequence.CreateOrReuse(seq8);
        XmlQueryNodeSequence tmp_seq8 = seq8;
        XPathNavigator i8 = null;
        i8 = SyncToNavigator(i8, @as);
        if (i8.MoveToAttribute(s.GetAtomizedName(433), s.GetAtomizedName(1))) {
            tmp_seq8.AddClone(i8);
            tmp_seq8 = seq8;
        }
        c(runtime8, seq8);
        XmlQueryRuntime runtime9 = s;
        XmlQueryNodeSequence seq9 = null;
        seq9 = XmlQueryNodeSequence.CreateOrReuse(seq9);
        XmlQueryNodeSequence tmp_seq9 = seq9;
        XPathNavigator i9 = null;
        i9 = SyncToNavigator(i9, @as);
        if (i9.MoveToAttribute(s.GetAtomizedName(434), s.GetAtomizedName(1))) {
            tmp_seq9.AddClone(i9);
            tmp_seq9 = seq9;
        }
        b(runtime9, seq9);
        XmlQueryRuntime runtime10 = s;
        XmlQueryNodeSequence seq10 = null;
        seq10 = XmlQueryNodeSequence.CreateOrReuse(seq10);
        XmlQueryNodeSequence tmp_seq10 = seq10;
        XPathNavigator i10 = null;
        i10 = SyncToNavigator(i10, @as);
        if (i10.MoveToAttribute(s.GetAtomizedName(435), s.GetAtomizedName(1))) {
            tmp_seq10.AddClone(i10);
            tmp_seq10 = seq10;
        }
        b(runtime10, seq10);
        XmlQueryRuntime runtime11 = s;
        XmlQueryNodeSequence seq11 = null;
        seq11 = XmlQueryNodeSequence.CreateOrReuse(seq11);
        XmlQueryNodeSequence tmp_seq11 = seq11;
        XPathNavigator i11 = null;
        i11 = SyncToNavigator(i11, @as);
        if (i11.MoveToAttribute(s.GetAtomizedName(436), s.GetAtomizedName(1))) {
            tmp_seq11.AddClone(i11);
            tmp_seq11 = seq11;
        }
        b(runtime11, seq11);
        XmlQueryRuntime runtime12 = s;
        XmlQueryNodeSequence seq12 = null;
        seq12 = XmlQueryNodeSequence.CreateOrReuse(seq12);
        XmlQueryNodeSequence tmp_seq12 = seq12;
        XPathNavigator i12 = null;
        i12 = SyncToNavigator(i12, @as);
        if (i12.MoveToAttribute(s.GetAtomizedName(437), s.GetAtomizedName(1))) {
            tmp_seq12.AddClone(i12);
            tmp_seq12 = seq12;
        }
        b(runtime12, seq12);
        XmlQueryRuntime runtime13 = s;
        XmlQueryNodeSequence seq13 = null;
        seq13 = XmlQueryNodeSequence.CreateOrReuse(seq13);
        XmlQueryNodeSequence tmp_seq13 = seq13;
        XPathNavigator i13 = null;
        i13 = SyncToNavigator(i13, @as);
        if (i13.MoveToAttribute(s.GetAtomizedName(438), s.GetAtomizedName(1))) {
            tmp_seq13.AddClone(i13);
            tmp_seq13 = seq13;
        }
        c(runtime13, seq13);
        XmlQueryRuntime runtime14 = s;
        XmlQueryNodeSequence seq14 = null;
        seq14 = XmlQueryNodeSequence.CreateOrReuse(seq14);
        XmlQueryNodeSequence tmp_seq14 = seq14;
        XPathNavigator i14 = null;
        i14 = SyncToNavigator(i14, @as);
        if (i14.MoveToAttribute(s.GetAtomizedName(439), s.GetAtomizedName(1))) {
            tmp_seq14.AddClone(i14);
            tmp_seq14 = seq14;
        }
        c(runtime14, seq14);
        XmlQueryRuntime runtime15 = s;
        XmlQueryNodeSequence seq15 = null;
        seq15 = XmlQueryNodeSequence.CreateOrReuse(seq15);
        XmlQueryNodeSequence tmp_seq15 = seq15;
        XPathNavigator i15 = null;
        i15 = SyncToNavigator(i15, @as);
        if (i15.MoveToAttribute(s.GetAtomizedName(440), s.GetAtomizedName(1))) {
            tmp_seq15.AddClone(i15);
            tmp_seq15 = seq15;
        }
        c(runtime15, seq15);
        // hv runs last, after all sixteen attribute calls. It receives the original context
        // navigator rather than any attribute sequence.
        hv(s, @as);
    }
    /// <summary>
    /// Twelve attribute lookups in the same pattern as eb, four passed to b and eight to c, with no
    /// trailing call. It shares the names at 410, 411, 427 and 428 with eb, but sends 410 and 411
    /// to b where eb sends them to c. The two methods are therefore not interchangeable for those
    /// attributes.
    /// </summary>
    private static void ec(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput root = s.Output;
        XmlQueryRuntime runtime = s;
        XmlQueryNodeSequence seq = null;
        seq = XmlQueryNodeSequence.CreateOrReuse(seq);
        XmlQueryNodeSequence tmp_seq = seq;
        XPathNavigator i0 = null;
        i0 = SyncToNavigator(i0, @as);
        if (i0.MoveToAttribute(s.GetAtomizedName(410), s.GetAtomizedName(1))) {
            tmp_seq.AddClone(i0);
            tmp_seq = seq;
        }
        b(runtime, seq);
        XmlQueryRuntime runtime1 = s;
        XmlQueryNodeSequence seq1 = null;
        seq1 = XmlQueryNodeSequence.CreateOrReuse(seq1);
        XmlQueryNodeSequence tmp_seq1 = seq1;
        XPathNavigator i1 = null;
        i1 = SyncToNavigator(i1, @as);
        if (i1.MoveToAttribute(s.GetAtomizedName(411), s.GetAtomizedName(1))) {
            tmp_seq1.AddClone(i1);
            tmp_seq1 = seq1;
        }
        b(runtime1, seq1);
        XmlQueryRuntime runtime2 = s;
        XmlQueryNodeSequence seq2 = null;
        seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2);
        XmlQueryNodeSequence tmp_seq2 = seq2;
        XPathNavigator i2 = null;
        i2 = SyncToNavigator(i2, @as);
        // This name and the ones at 442 through 448 below are looked up by no other method in this
        // file. The choice between b and c for them is set block by block.
        if (i2.MoveToAttribute(s.GetAtomizedName(441), s.GetAtomizedName(1))) {
            tmp_seq2.AddClone(i2);
            tmp_seq2 = seq2;
        }
        c(runtime2, seq2);
        XmlQueryRuntime runtime3 = s;
        XmlQueryNodeSequence seq3 = null;
        seq3 = XmlQueryNodeSequence.CreateOrReuse(seq3);
        XmlQueryNodeSequence tmp_seq3 = seq3;
        XPathNavigator i3 = null;
        i3 = SyncToNavigator(i3, @as);
        if (i3.MoveToAttribute(s.GetAtomizedName(427), s.GetAtomizedName(1))) {
            tmp_seq3.AddClone(i3);
            tmp_seq3 = seq3;
        }
        c(runtime3, seq3);
        XmlQueryRuntime runtime4 = s;
        XmlQueryNodeSequence seq4 = null;
        seq4 = XmlQueryNodeSequence.CreateOrReuse(seq4);
        XmlQueryNodeSequence tmp_seq4 = seq4;
        XPathNavigator i4 = null;
        i4 = SyncToNavigator(i4, @as);
        if (i4.MoveToAttribute(s.GetAtomizedName(428), s.GetAtomizedName(1))) {
            tmp_seq4.AddClone(i4);
            tmp_seq4 = seq4;
        }
        c(runtime4, seq4);
        XmlQueryRuntime runtime5 = s;
        XmlQueryNodeSequence seq5 = null;
        seq5 = XmlQueryNodeSequence.CreateOrReuse(seq5);
        XmlQueryNodeSequence tmp_seq5 = seq5;
        XPathNavigator i5 = null;
        i5 = SyncToNavigator(i5, @as);
        if (i5.MoveToAttribute(s.GetAtomizedName(442), s.GetAtomizedName(1))) {
            tmp_seq5.AddClone(i5);
            tmp_seq5 = seq5;
        }
        b(runtime5, seq5);
        XmlQueryRuntime runtime6 = s;
        XmlQueryNodeSequence seq6 = null;
        seq6 = XmlQueryNodeSequence.CreateOrReuse(seq6);
        XmlQueryNodeSequence tmp_seq6 = seq6;
        XPathNavigator i6 = null;
        i6 = SyncToNavigator(i6, @as);
        if (i6.MoveToAttribute(s.GetAtomizedName(443), s.GetAtomizedName(1))) {
            tmp_seq6.AddClone(i6);
            tmp_seq6 = seq6;
        }
        c(runtime6, seq6);
        XmlQueryRuntime runtime7 = s;
        XmlQueryNodeSequence seq7 = null;
        seq7 = XmlQueryNodeSequence.CreateOrReuse(seq7);
        XmlQueryNodeSequence tmp_seq7 = seq7;
        XPathNavigator i7 = null;
        i7 = SyncToNavigator(i7, @as);
        if (i7.MoveToAttribute(s.GetAtomizedName(444), s.GetAtomizedName(1))) {
            tmp_seq7.AddClone(i7);
            tmp_seq7 = seq7;
        }
        b(runtime7, seq7);
        XmlQueryRuntime runtime8 = s;
        XmlQueryNodeSequence seq8 = null;
        seq8 = XmlQueryNodeSequence.CreateOrReuse(seq8);
        XmlQueryNodeSequence tmp_seq8 = seq8;
        XPathNavigator i8 = null;
        i8 = SyncToNavigator(i8, @as);
        if (i8.MoveToAttribute(s.GetAtomizedName(445), s.GetAtomizedName(1))) {
            tmp_seq8.AddClone(i8);
            tmp_seq8 = seq8;
        }
        c(runtime8, seq8);
        XmlQueryRuntime runtime9 = s;
        XmlQueryNodeSequence seq9 = null;
        seq9 = XmlQueryNodeSequence.CreateOrReuse(seq9);
        XmlQueryNodeSequence tmp_seq9 = seq9;
        XPathNavigator i9 = null;
        i9 = SyncToNavigator(i9, @as);
        if (i9.MoveToAttribute(s.GetAtomizedName(446), s.GetAtomizedName(1))) {
            tmp_seq9.AddClone(i9);
            tmp_seq9 = seq9;
        }
        c(runtime9, seq9);
        XmlQueryRuntime runtime10 = s;
        XmlQueryNodeSequence seq10 = null;
        seq10 = XmlQueryNodeSequence.CreateOrReuse(seq10);
        XmlQueryNodeSequence tmp_seq10 = seq10;
        XPathNavigator i10 = null;
        i10 = SyncToNavigator(i10, @as);
        if (i10.MoveToAttribute(s.GetAtomizedName(447), s.GetAtomizedName(1))) {
            tmp_seq10.AddClone(i10);
            tmp_seq10 = seq10;
        }
        c(runtime10, seq10);
        XmlQueryRuntime runtime11 = s;
        XmlQueryNodeSequence seq11 = null;
        seq11 = XmlQueryNodeSequence.CreateOrReuse(seq11);
        XmlQueryNodeSequence tmp_seq11 = seq11;
        XPathNavigator i11 = null;
        i11 = SyncToNavigator(i11, @as);
        if (i11.MoveToAttribute(s.GetAtomizedName(448), s.GetAtomizedName(1))) {
            tmp_seq11.AddClone(i11);
            tmp_seq11 = seq11;
        }
        c(runtime11, seq11);
    }
    /// <summary>
    /// Four attribute lookups, two to b then two to c, followed by two passes over child elements
    /// that each call ib. The names at 427 and 428 go to c here, as in eb and ec.
    /// </summary>
    private static void ed(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput root = s.Output;
        XmlQueryRuntime runtime = s;
        XmlQueryNodeSequence seq = null;
        seq = XmlQueryNodeSequence.CreateOrReuse(seq);
        XmlQueryNodeSequence tmp_seq = seq;
        XPathNavigator i0 = null;
        i0 = SyncToNavigator(i0, @as);
        if (i0.MoveToAttribute(s.GetAtomizedName(449), s.GetAtomizedName(1))) {
            tmp_seq.AddClone(i0);
            tmp_seq = seq;
        }
        b(runtime, seq);
        XmlQueryRuntime runtime1 = s;
        XmlQueryNodeSequence seq1 = null;
        seq1 = XmlQueryNodeSequence.CreateOrReuse(seq1);
        XmlQueryNodeSequence tmp_seq1 = seq1;
        XPathNavigator i1 = null;
        i1 = SyncToNavigator(i1, @as);
        if (i1.MoveToAttribute(s.GetAtomizedName(450), s.GetAtomizedName(1))) {
            tmp_seq1.AddClone(i1);
            tmp_seq1 = seq1;
        }
        b(runtime1, seq1);
        XmlQueryRuntime runtime2 = s;
        XmlQueryNodeSequence seq2 = null;
        seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2);
        XmlQueryNodeSequence tmp_seq2 = seq2;
        XPathNavigator i2 = null;
        i2 = SyncToNavigator(i2, @as);
        if (i2.MoveToAttribute(s.GetAtomizedName(427), s.GetAtomizedName(1))) {
            tmp_seq2.AddClone(i2);
            tmp_seq2 = seq2;
        }
        c(runtime2, seq2);
        XmlQueryRuntime runtime3 = s;
        XmlQueryNodeSequence seq3 = null;
        seq3 = XmlQueryNodeSequence.CreateOrReuse(seq3);
        XmlQueryNodeSequence tmp_seq3 = seq3;
        XPathNavigator i3 = null;
        i3 = SyncToNavigator(i3, @as);
        if (i3.MoveToAttribute(s.GetAtomizedName(428), s.GetAtomizedName(1))) {
            tmp_seq3.AddClone(i3);
            tmp_seq3 = seq3;
        }
        c(runtime3, seq3);
        // One iterator serves both child passes. The second Create call re-targets it once the
        // first loop has run to its end.
        ElementContentIterator eci = new ElementContentIterator();
        // Visits the child elements with local name 451 in the namespace at 363, in document
        // order. All four attributes above have already been handed over before any child is
        // visited.
        eci.Create(@as, s.GetAtomizedName(451), s.GetAtomizedName(363));
        while (eci.MoveNext()) {
            ib(s, eci.Current);
        }
        // All children named 452 are processed after all children named 451, however the two kinds
        // are interleaved in the document. When there are no matching children, the loop body
        // never runs.
        eci.Create(@as, s.GetAtomizedName(452), s.GetAtomizedName(363));
        while (eci.MoveNext()) {
            ib(s, eci.Current);
        }
    }
    /// <summary>
    /// Two attribute lookups, both handed to b in turn. The method visits no children and calls no
    /// other helper.
    /// </summary>
    private static void ee(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput root = s.Output;
        XmlQueryRuntime runtime = s;
        XmlQueryNodeSequence seq = null;
        seq = XmlQueryNodeSequence.CreateOrReuse(seq);
        XmlQueryNodeSequence tmp_seq = seq;
        XPathNavigator i0 = null;
        i0 = SyncToNavigator(i0, @as);
        if (i0.MoveToAttribute(s.GetAtomizedName(453), s.GetAtomizedName(1))) {
            tmp_seq.AddClone(i0);
            tmp_seq = seq;
        }
        b(runtime, seq);
        XmlQueryRuntime runtime1 = s;
        XmlQueryNodeSequence seq1 = null;
        seq1 = XmlQueryNodeSequence.CreateOrReuse(seq1);
        XmlQueryNodeSequence tmp_seq1 = seq1;
        XPathNavigator i1 = null;
        i1 = SyncToNavigator(i1, @as);
        if (i1.MoveToAttribute(s.GetAtomizedName(454), s.GetAtomizedName(1))) {
            tmp_seq1.AddClone(i1);
            tmp_seq1 = seq1;
        }
        b(runtime1, seq1);
    }
    /// <summary>
    /// Four attribute lookups passed to b, then a loop over the child elements at name 459. For
    /// each child, the loop reads three attributes and passes each one to b.
    /// </summary>
    private static void ef(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput root = s.Output;
        XmlQueryRuntime runtime = s;
        XmlQueryNodeSequence seq = null;
        seq = XmlQueryNodeSequence.CreateOrReuse(seq);
        XmlQueryNodeSequence tmp_seq = seq;
        XPathNavigator i0 = null;
        i0 = SyncToNavigator(i0, @as);
        if (i0.MoveToAttribute(s.GetAtomizedName(455), s.GetAtomizedName(1))) {
            tmp_seq.AddClone(i0);
            tmp_seq = seq;
        }
        b(runtime, seq);
        XmlQueryRuntime runtime1 = s;
        XmlQueryNodeSequence seq1 = null;
        seq1 = XmlQueryNodeSequence.CreateOrReuse(seq1);
        XmlQueryNodeSequence tmp_seq1 = seq1;
        XPathNavigator i1 = null;
        i1 = SyncToNavigator(i1, @as);
        if (i1.MoveToAttribute(s.GetAtomizedName(456), s.GetAtomizedName(1))) {
            tmp_seq1.AddClone(i1);
            tmp_seq1 = seq1;
        }
        b(runtime1, seq1);
        XmlQueryRuntime runtime2 = s;
        XmlQueryNodeSequence seq2 = null;
        seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2);
        XmlQueryNodeSequence tmp_seq2 = seq2;
        XPathNavigator i2 = null;
        i2 = SyncToNavigator(i2, @as);
        if (i2.MoveToAttribute(s.GetAtomizedName(457), s.GetAtomizedName(1))) {
            tmp_seq2.AddClone(i2);
            tmp_seq2 = seq2;
        }
        b(runtime2, seq2);
        XmlQueryRuntime runtime3 = s;
        XmlQueryNodeSequence seq3 = null;
        seq3 = XmlQueryNodeSequence.CreateOrReuse(seq3);
        XmlQueryNodeSequence tmp_seq3 = seq3;
        XPathNavigator i3 = null;
        i3 = SyncToNavigator(i3, @as);
        if (i3.MoveToAttribute(s.GetAtomizedName(458), s.GetAtomizedName(1))) {
            tmp_seq3.AddClone(i3);
            tmp_seq3 = seq3;
        }
        b(runtime3, seq3);
        // The child loop starts only after the four attribute calls above, so b sees the context
        // element's own attributes before any child's.
        ElementContentIterator eci = new ElementContentIterator();
        eci.Create(@as, s.GetAtomizedName(459), s.GetAtomizedName(363));
        // These sequences and navigators are declared outside the loop, so each pass can reuse the
        // objects from the previous pass instead of starting from null.
        XmlQueryNodeSequence seq4 = null;
        XPathNavigator i4 = null;
        XmlQueryNodeSequence seq5 = null;
        XPathNavigator i5 = null;
        XmlQueryNodeSequence seq6 = null;
        XPathNavigator i6 = null;
        while (eci.MoveNext()) {
            XmlQueryRuntime runtime4 = s;
            // On later passes, CreateOrReuse clears and returns the sequence from the previous
            // child. Each call to b therefore sees only the current child's attribute, never one
            // left over from an earlier child.
            seq4 = XmlQueryNodeSequence.CreateOrReuse(seq4);
            XmlQueryNodeSequence tmp_seq4 = seq4;
            // Syncing from eci.Current rather than @as makes the lookup read the child element. i4
            // is brought back from the previous child's attribute onto the new child on each pass.
            i4 = SyncToNavigator(i4, eci.Current);
            if (i4.MoveToAttribute(s.GetAtomizedName(460), s.GetAtomizedName(1))) {
                tmp_seq4.AddClone(i4);
                tmp_seq4 = seq4;
            }
            // Per child the order is 460, 461, 462. With three children, b is called nine times,
            // three per child, even when some of those attributes are missing.
            b(runtime4, seq4);
            XmlQueryRuntime runtime5 = s;
            seq5 = XmlQueryNodeSequence.CreateOrReuse(seq5);
            XmlQueryNodeSequence tmp_seq5 = seq5;
            i5 = SyncToNavigator(i5, eci.Current);
            if (i5.MoveToAttribute(s.GetAtomizedName(461), s.GetAtomizedName(1))) {
                tmp_seq5.AddClone(i5);
                tmp_seq5 = seq5;
            }
            b(runtime5, seq5);
            XmlQueryRuntime runtime6 = s;
            seq6 = XmlQueryNodeSequence.CreateOrReuse(seq6);
            XmlQueryNodeSequence tmp_seq6 = seq6;
            i6 = SyncToNavigator(i6, eci.Current);
            if (i6.MoveToAttribute(s.GetAtomizedName(462), s.GetAtomizedName(1))) {
                tmp_seq6.AddClone(i6);
                tmp_seq6 = seq6;
            }
            b(runtime6, seq6);
        }
    }
    /// <summary>
    /// Reads none of the context element's own attributes. It only visits the child elements at
    /// name 463 and calls ib on each, so an element with no such children produces no calls.
    /// </summary>
    private static void eg(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput root = s.Output;
        ElementContentIterator eci = new ElementContentIterator();
        // The child name is paired with the same namespace index, 363, used by the child loops in
        // ed and ef.
        eci.Create(@as, s.GetAtomizedName(463), s.GetAtomizedName(363));
        while (eci.MoveNext()) {
            // Each child is passed as the iterator's current navigator, without any attribute
            // sequence being built for it here.
            ib(s, eci.Current);
        }
    }
}
