/*
 * Each method here starts from the element that the navigator context is on and reads a fixed list
 * of that element's attributes, one lookup at a time. For each attribute it builds a node sequence
 * that holds the attribute, or holds nothing when the element lacks it, and hands that sequence to
 * b or c. Attribute names come from the runtime's atomized name table by index, and every lookup
 * uses namespace entry 1. dw and dz also walk child elements with given names and call ib on each
 * match, and dr ends by passing the same context to hw. Within each method the order of the calls
 * fixes the order in which b, c, ib and hw are reached, so moving a block changes that order.
 */
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_4_0
{
    /// <summary>
    /// Reads sixteen attributes of context, each in its own block, and calls b or c after each
    /// lookup in the pattern b, c, b, b, b, c, c, c, c, c, c, b, c, c, c, c, which is five calls to
    /// b and eleven to c. It then calls hw with context. For example, if the element has attributes
    /// 385 and 387 but not 386, b gets a one-node sequence, then c gets an empty sequence, then b
    /// gets a one-node sequence.
    /// </summary>
    private static void dr(XmlQueryRuntime runtime, XPathNavigator context)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        // sequence1 is still null here, so CreateOrReuse returns a new empty sequence. Each block
        // therefore starts empty, and no attribute from an earlier block can reach a later call.
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence target1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        // The lookup moves attribute1, not context. Every later block in this method starts its
        // own lookup from context, so context has to stay on the element.
        attribute1 = SyncToNavigator(attribute1, context);
        // MoveToAttribute returns false when the element has no attribute with that name. In that
        // case nothing is added and the call below still runs, with an empty sequence.
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(385), runtime.GetAtomizedName(1))) {
            // The sequence receives a clone of the navigator, so the node it holds does not depend
            // on attribute1 afterwards.
            target1.AddClone(attribute1);
            target1 = sequence1;
        }
        // b is called whether or not the attribute was found, so it receives a sequence of zero or
        // one node.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence target2 = sequence2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, context);
        // Second lookup, name entry 386. Unlike the first block, its result goes to c rather than
        // b.
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(386), runtime.GetAtomizedName(1))) {
            target2.AddClone(attribute2);
            target2 = sequence2;
        }
        // c, like b, is called even when the sequence is empty.
        c(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence target3 = sequence3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, context);
        // Third lookup, entry 387, is handed to b.
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(387), runtime.GetAtomizedName(1))) {
            target3.AddClone(attribute3);
            target3 = sequence3;
        }
        b(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence target4 = sequence4;
        XPathNavigator attribute4 = default(XPathNavigator);
        attribute4 = SyncToNavigator(attribute4, context);
        // Entry 299 is also the first attribute that du reads, so both methods pass the same
        // attribute name to b.
        if (attribute4.MoveToAttribute(runtime.GetAtomizedName(299), runtime.GetAtomizedName(1))) {
            target4.AddClone(attribute4);
            target4 = sequence4;
        }
        b(runtime4, sequence4);
        XmlQueryRuntime runtime5 = runtime;
        XmlQueryNodeSequence sequence5 = default(XmlQueryNodeSequence);
        sequence5 = XmlQueryNodeSequence.CreateOrReuse(sequence5);
        XmlQueryNodeSequence target5 = sequence5;
        XPathNavigator attribute5 = default(XPathNavigator);
        attribute5 = SyncToNavigator(attribute5, context);
        // Entry 388 goes to b. This is the last b call before the run of six c calls that follows.
        if (attribute5.MoveToAttribute(runtime.GetAtomizedName(388), runtime.GetAtomizedName(1))) {
            target5.AddClone(attribute5);
            target5 = sequence5;
        }
        b(runtime5, sequence5);
        XmlQueryRuntime runtime6 = runtime;
        XmlQueryNodeSequence sequence6 = default(XmlQueryNodeSequence);
        sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
        XmlQueryNodeSequence target6 = sequence6;
        XPathNavigator attribute6 = default(XPathNavigator);
        attribute6 = SyncToNavigator(attribute6, context);
        // Entry 301 begins six blocks in a row whose sequences all go to c.
        if (attribute6.MoveToAttribute(runtime.GetAtomizedName(301), runtime.GetAtomizedName(1))) {
            target6.AddClone(attribute6);
            target6 = sequence6;
        }
        c(runtime6, sequence6);
        XmlQueryRuntime runtime7 = runtime;
        XmlQueryNodeSequence sequence7 = default(XmlQueryNodeSequence);
        sequence7 = XmlQueryNodeSequence.CreateOrReuse(sequence7);
        XmlQueryNodeSequence target7 = sequence7;
        XPathNavigator attribute7 = default(XPathNavigator);
        attribute7 = SyncToNavigator(attribute7, context);
        // Entry 389, passed to c.
        if (attribute7.MoveToAttribute(runtime.GetAtomizedName(389), runtime.GetAtomizedName(1))) {
            target7.AddClone(attribute7);
            target7 = sequence7;
        }
        c(runtime7, sequence7);
        XmlQueryRuntime runtime8 = runtime;
        XmlQueryNodeSequence sequence8 = default(XmlQueryNodeSequence);
        sequence8 = XmlQueryNodeSequence.CreateOrReuse(sequence8);
        XmlQueryNodeSequence target8 = sequence8;
        XPathNavigator attribute8 = default(XPathNavigator);
        attribute8 = SyncToNavigator(attribute8, context);
        // Entry 390, passed to c.
        if (attribute8.MoveToAttribute(runtime.GetAtomizedName(390), runtime.GetAtomizedName(1))) {
            target8.AddClone(attribute8);
            target8 = sequence8;
        }
        c(runtime8, sequence8);
        XmlQueryRuntime runtime9 = runtime;
        XmlQueryNodeSequence sequence9 = default(XmlQueryNodeSequence);
        sequence9 = XmlQueryNodeSequence.CreateOrReuse(sequence9);
        XmlQueryNodeSequence target9 = sequence9;
        XPathNavigator attribute9 = default(XPathNavigator);
        attribute9 = SyncToNavigator(attribute9, context);
        // Entry 391, passed to c.
        if (attribute9.MoveToAttribute(runtime.GetAtomizedName(391), runtime.GetAtomizedName(1))) {
            target9.AddClone(attribute9);
            target9 = sequence9;
        }
        c(runtime9, sequence9);
        XmlQueryRuntime runtime10 = runtime;
        XmlQueryNodeSequence sequence10 = default(XmlQueryNodeSequence);
        sequence10 = XmlQueryNodeSequence.CreateOrReuse(sequence10);
        XmlQueryNodeSequence target10 = sequence10;
        XPathNavigator attribute10 = default(XPathNavigator);
        attribute10 = SyncToNavigator(attribute10, context);
        // Entry 392, passed to c.
        if (attribute10.MoveToAttribute(runtime.GetAtomizedName(392), runtime.GetAtomizedName(1))) {
            target10.AddClone(attribute10);
            target10 = sequence10;
        }
        c(runtime10, sequence10);
        XmlQueryRuntime runtime11 = runtime;
        XmlQueryNodeSequence sequence11 = default(XmlQueryNodeSequence);
        sequence11 = XmlQueryNodeSequence.CreateOrReuse(sequence11);
        XmlQueryNodeSequence target11 = sequence11;
        XPathNavigator attribute11 = default(XPathNavigator);
        attribute11 = SyncToNavigator(attribute11, context);
        // Entry 393 is the last of the six consecutive c blocks.
        if (attribute11.MoveToAttribute(runtime.GetAtomizedName(393), runtime.GetAtomizedName(1))) {
            target11.AddClone(attribute11);
            target11 = sequence11;
        }
        c(runtime11, sequence11);
        XmlQueryRuntime runtime12 = runtime;
        XmlQueryNodeSequence sequence12 = default(XmlQueryNodeSequence);
        sequence12 = XmlQueryNodeSequence.CreateOrReuse(sequence12);
        XmlQueryNodeSequence target12 = sequence12;
        XPathNavigator attribute12 = default(XPathNavigator);
        attribute12 = SyncToNavigator(attribute12, context);
        // Entry 394 breaks the run of c calls: it is the only b call in the second half of dr.
        if (attribute12.MoveToAttribute(runtime.GetAtomizedName(394), runtime.GetAtomizedName(1))) {
            target12.AddClone(attribute12);
            target12 = sequence12;
        }
        b(runtime12, sequence12);
        XmlQueryRuntime runtime13 = runtime;
        XmlQueryNodeSequence sequence13 = default(XmlQueryNodeSequence);
        sequence13 = XmlQueryNodeSequence.CreateOrReuse(sequence13);
        XmlQueryNodeSequence target13 = sequence13;
        XPathNavigator attribute13 = default(XPathNavigator);
        attribute13 = SyncToNavigator(attribute13, context);
        // Entry 395 starts the final four blocks, all of which go to c.
        if (attribute13.MoveToAttribute(runtime.GetAtomizedName(395), runtime.GetAtomizedName(1))) {
            target13.AddClone(attribute13);
            target13 = sequence13;
        }
        c(runtime13, sequence13);
        XmlQueryRuntime runtime14 = runtime;
        XmlQueryNodeSequence sequence14 = default(XmlQueryNodeSequence);
        sequence14 = XmlQueryNodeSequence.CreateOrReuse(sequence14);
        XmlQueryNodeSequence target14 = sequence14;
        XPathNavigator attribute14 = default(XPathNavigator);
        attribute14 = SyncToNavigator(attribute14, context);
        // Entry 396, passed to c.
        if (attribute14.MoveToAttribute(runtime.GetAtomizedName(396), runtime.GetAtomizedName(1))) {
            target14.AddClone(attribute14);
            target14 = sequence14;
        }
        c(runtime14, sequence14);
        XmlQueryRuntime runtime15 = runtime;
        XmlQueryNodeSequence sequence15 = default(XmlQueryNodeSequence);
        sequence15 = XmlQueryNodeSequence.CreateOrReuse(sequence15);
        XmlQueryNodeSequence target15 = sequence15;
        XPathNavigator attribute15 = default(XPathNavigator);
        attribute15 = SyncToNavigator(attribute15, context);
        // Entry 253 sits well below the other indexes this method uses, but it is read in exactly
        // the same way.
        if (attribute15.MoveToAttribute(runtime.GetAtomizedName(253), runtime.GetAtomizedName(1))) {
            target15.AddClone(attribute15);
            target15 = sequence15;
        }
        c(runtime15, sequence15);
        XmlQueryRuntime runtime16 = runtime;
        XmlQueryNodeSequence sequence16 = default(XmlQueryNodeSequence);
        sequence16 = XmlQueryNodeSequence.CreateOrReuse(sequence16);
        XmlQueryNodeSequence target16 = sequence16;
        XPathNavigator attribute16 = default(XPathNavigator);
        attribute16 = SyncToNavigator(attribute16, context);
        // Entry 397 is the last attribute lookup before control moves to hw.
        if (attribute16.MoveToAttribute(runtime.GetAtomizedName(397), runtime.GetAtomizedName(1))) {
            target16.AddClone(attribute16);
            target16 = sequence16;
        }
        c(runtime16, sequence16);
        // hw runs after all sixteen attribute calls and receives context itself, not an attribute
        // sequence. Anything hw does is therefore reached after b and c have seen every attribute.
        hw(runtime, context);
    }

    /// <summary>
    /// Reads one attribute, entry 398, from context and passes it to b as a sequence of zero or one
    /// node.
    /// </summary>
    private static void ds(XmlQueryRuntime runtime, XPathNavigator context)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence target1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        // The working navigator leaves context on the element. Here nothing else reads context
        // afterwards, but the block follows the same form as the multi-attribute methods.
        attribute1 = SyncToNavigator(attribute1, context);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(398), runtime.GetAtomizedName(1))) {
            target1.AddClone(attribute1);
            target1 = sequence1;
        }
        // When the attribute is absent, b still gets an empty sequence.
        b(runtime1, sequence1);
    }

    /// <summary>
    /// Reads three attributes, entries 399, 400 and 401, in that order. Each one is sent to b on
    /// its own, so b is called three times whatever the element carries.
    /// </summary>
    private static void dt(XmlQueryRuntime runtime, XPathNavigator context)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence target1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, context);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(399), runtime.GetAtomizedName(1))) {
            target1.AddClone(attribute1);
            target1 = sequence1;
        }
        // Each b call gets its own sequence. Several attributes are never combined into one
        // sequence.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence target2 = sequence2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(400), runtime.GetAtomizedName(1))) {
            target2.AddClone(attribute2);
            target2 = sequence2;
        }
        // Second of the three b calls, for entry 400.
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence target3 = sequence3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, context);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(401), runtime.GetAtomizedName(1))) {
            target3.AddClone(attribute3);
            target3 = sequence3;
        }
        // Third b call, for entry 401. The method ends here, with no call to c.
        b(runtime3, sequence3);
    }

    /// <summary>
    /// Reads entries 299, 402 and 403 and passes each to b, then reads entry 404 and passes it to
    /// c. Four calls are made in total, even if none of the attributes is present.
    /// </summary>
    private static void du(XmlQueryRuntime runtime, XPathNavigator context)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence target1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, context);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(299), runtime.GetAtomizedName(1))) {
            target1.AddClone(attribute1);
            target1 = sequence1;
        }
        // Entry 299 is the same name that dr reads in its fourth block.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence target2 = sequence2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(402), runtime.GetAtomizedName(1))) {
            target2.AddClone(attribute2);
            target2 = sequence2;
        }
        // Entry 402, passed to b.
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence target3 = sequence3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, context);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(403), runtime.GetAtomizedName(1))) {
            target3.AddClone(attribute3);
            target3 = sequence3;
        }
        // Entry 403 is the last of the three b calls.
        b(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence target4 = sequence4;
        XPathNavigator attribute4 = default(XPathNavigator);
        attribute4 = SyncToNavigator(attribute4, context);
        if (attribute4.MoveToAttribute(runtime.GetAtomizedName(404), runtime.GetAtomizedName(1))) {
            target4.AddClone(attribute4);
            target4 = sequence4;
        }
        // Only the last attribute, entry 404, goes to c.
        c(runtime4, sequence4);
    }

    /// <summary>
    /// Reads five attributes in order, entries 405 through 409. The first four go to b and the last
    /// goes to c, each wrapped in a sequence of zero or one node.
    /// </summary>
    private static void dv(XmlQueryRuntime runtime, XPathNavigator context)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence target1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, context);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(405), runtime.GetAtomizedName(1))) {
            target1.AddClone(attribute1);
            target1 = sequence1;
        }
        // Entry 405, the first of four b calls.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence target2 = sequence2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(406), runtime.GetAtomizedName(1))) {
            target2.AddClone(attribute2);
            target2 = sequence2;
        }
        // Entry 406, passed to b.
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence target3 = sequence3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, context);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(407), runtime.GetAtomizedName(1))) {
            target3.AddClone(attribute3);
            target3 = sequence3;
        }
        // Entry 407, passed to b.
        b(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence target4 = sequence4;
        XPathNavigator attribute4 = default(XPathNavigator);
        attribute4 = SyncToNavigator(attribute4, context);
        if (attribute4.MoveToAttribute(runtime.GetAtomizedName(408), runtime.GetAtomizedName(1))) {
            target4.AddClone(attribute4);
            target4 = sequence4;
        }
        // Entry 408 is the last b call in this method.
        b(runtime4, sequence4);
        XmlQueryRuntime runtime5 = runtime;
        XmlQueryNodeSequence sequence5 = default(XmlQueryNodeSequence);
        sequence5 = XmlQueryNodeSequence.CreateOrReuse(sequence5);
        XmlQueryNodeSequence target5 = sequence5;
        XPathNavigator attribute5 = default(XPathNavigator);
        attribute5 = SyncToNavigator(attribute5, context);
        if (attribute5.MoveToAttribute(runtime.GetAtomizedName(409), runtime.GetAtomizedName(1))) {
            target5.AddClone(attribute5);
            target5 = sequence5;
        }
        // Entry 409 is the only attribute in this method that is routed to c.
        c(runtime5, sequence5);
    }

    /// <summary>
    /// Passes attributes 410 and 411 to b. It then walks the child elements of context in three
    /// passes, one per child name (entries 412, 413 and 414, all in namespace entry 363), and calls
    /// ib on each match. Because the passes are separate, children are grouped by name rather than
    /// kept in their mixed document order.
    /// </summary>
    private static void dw(XmlQueryRuntime runtime, XPathNavigator context)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence target1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, context);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(410), runtime.GetAtomizedName(1))) {
            target1.AddClone(attribute1);
            target1 = sequence1;
        }
        // Entry 410, passed to b.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence target2 = sequence2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(411), runtime.GetAtomizedName(1))) {
            target2.AddClone(attribute2);
            target2 = sequence2;
        }
        // Entry 411 is the second and last attribute call, made before any child element is
        // visited.
        b(runtime2, sequence2);
        ElementContentIterator children1 = default(ElementContentIterator);
        // The iterator yields only child elements of context whose local name and namespace match
        // these two atomized entries. Other children, and deeper descendants, are not visited.
        children1.Create(context, runtime.GetAtomizedName(412), runtime.GetAtomizedName(363));
        // With no matching child the loop body never runs and ib is not called. Matches arrive in
        // document order.
        while (children1.MoveNext()) {
            ib(runtime, children1.Current);
        }
        ElementContentIterator children2 = default(ElementContentIterator);
        // Second pass, for children named by entry 413. For example, if the children are A (413),
        // B (412) and C (413), the first pass gives ib B, and this pass then gives A followed by
        // C.
        children2.Create(context, runtime.GetAtomizedName(413), runtime.GetAtomizedName(363));
        while (children2.MoveNext()) {
            ib(runtime, children2.Current);
        }
        ElementContentIterator children3 = default(ElementContentIterator);
        // Third pass, for entry 414. Every 412 and 413 child has already been handed to ib before
        // any 414 child is.
        children3.Create(context, runtime.GetAtomizedName(414), runtime.GetAtomizedName(363));
        while (children3.MoveNext()) {
            ib(runtime, children3.Current);
        }
    }

    /// <summary>
    /// Reads attributes 415, 416 and 417 in order and passes each to b separately. Three b calls
    /// are made whether or not the attributes exist.
    /// </summary>
    private static void dx(XmlQueryRuntime runtime, XPathNavigator context)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence target1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, context);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(415), runtime.GetAtomizedName(1))) {
            target1.AddClone(attribute1);
            target1 = sequence1;
        }
        // Entry 415, the first of three b calls.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence target2 = sequence2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(416), runtime.GetAtomizedName(1))) {
            target2.AddClone(attribute2);
            target2 = sequence2;
        }
        // Entry 416, passed to b.
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence target3 = sequence3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, context);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(417), runtime.GetAtomizedName(1))) {
            target3.AddClone(attribute3);
            target3 = sequence3;
        }
        // Entry 417 closes the method. Nothing here is sent to c.
        b(runtime3, sequence3);
    }

    /// <summary>
    /// Reads seven attributes, entries 418 through 424. The first two go to b and the remaining
    /// five go to c, one call per attribute, in ascending index order.
    /// </summary>
    private static void dy(XmlQueryRuntime runtime, XPathNavigator context)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence target1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, context);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(418), runtime.GetAtomizedName(1))) {
            target1.AddClone(attribute1);
            target1 = sequence1;
        }
        // Entry 418, passed to b.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence target2 = sequence2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(419), runtime.GetAtomizedName(1))) {
            target2.AddClone(attribute2);
            target2 = sequence2;
        }
        // Entry 419 is the last attribute that goes to b in this method.
        b(runtime2, sequence2);
        XmlQueryRuntime runtime3 = runtime;
        XmlQueryNodeSequence sequence3 = default(XmlQueryNodeSequence);
        sequence3 = XmlQueryNodeSequence.CreateOrReuse(sequence3);
        XmlQueryNodeSequence target3 = sequence3;
        XPathNavigator attribute3 = default(XPathNavigator);
        attribute3 = SyncToNavigator(attribute3, context);
        if (attribute3.MoveToAttribute(runtime.GetAtomizedName(420), runtime.GetAtomizedName(1))) {
            target3.AddClone(attribute3);
            target3 = sequence3;
        }
        // From entry 420 onward every sequence goes to c.
        c(runtime3, sequence3);
        XmlQueryRuntime runtime4 = runtime;
        XmlQueryNodeSequence sequence4 = default(XmlQueryNodeSequence);
        sequence4 = XmlQueryNodeSequence.CreateOrReuse(sequence4);
        XmlQueryNodeSequence target4 = sequence4;
        XPathNavigator attribute4 = default(XPathNavigator);
        attribute4 = SyncToNavigator(attribute4, context);
        if (attribute4.MoveToAttribute(runtime.GetAtomizedName(421), runtime.GetAtomizedName(1))) {
            target4.AddClone(attribute4);
            target4 = sequence4;
        }
        // Entry 421, passed to c.
        c(runtime4, sequence4);
        XmlQueryRuntime runtime5 = runtime;
        XmlQueryNodeSequence sequence5 = default(XmlQueryNodeSequence);
        sequence5 = XmlQueryNodeSequence.CreateOrReuse(sequence5);
        XmlQueryNodeSequence target5 = sequence5;
        XPathNavigator attribute5 = default(XPathNavigator);
        attribute5 = SyncToNavigator(attribute5, context);
        if (attribute5.MoveToAttribute(runtime.GetAtomizedName(422), runtime.GetAtomizedName(1))) {
            target5.AddClone(attribute5);
            target5 = sequence5;
        }
        // Entry 422, passed to c.
        c(runtime5, sequence5);
        XmlQueryRuntime runtime6 = runtime;
        XmlQueryNodeSequence sequence6 = default(XmlQueryNodeSequence);
        sequence6 = XmlQueryNodeSequence.CreateOrReuse(sequence6);
        XmlQueryNodeSequence target6 = sequence6;
        XPathNavigator attribute6 = default(XPathNavigator);
        attribute6 = SyncToNavigator(attribute6, context);
        if (attribute6.MoveToAttribute(runtime.GetAtomizedName(423), runtime.GetAtomizedName(1))) {
            target6.AddClone(attribute6);
            target6 = sequence6;
        }
        // Entry 423, passed to c.
        c(runtime6, sequence6);
        XmlQueryRuntime runtime7 = runtime;
        XmlQueryNodeSequence sequence7 = default(XmlQueryNodeSequence);
        sequence7 = XmlQueryNodeSequence.CreateOrReuse(sequence7);
        XmlQueryNodeSequence target7 = sequence7;
        XPathNavigator attribute7 = default(XPathNavigator);
        attribute7 = SyncToNavigator(attribute7, context);
        if (attribute7.MoveToAttribute(runtime.GetAtomizedName(424), runtime.GetAtomizedName(1))) {
            target7.AddClone(attribute7);
            target7 = sequence7;
        }
        // Entry 424 is the fifth and last c call.
        c(runtime7, sequence7);
    }

    /// <summary>
    /// Reads no attributes. It only walks the child elements of context named by entry 425 in
    /// namespace entry 363 and calls ib on each in document order. If there are no such children,
    /// no call is made.
    /// </summary>
    private static void dz(XmlQueryRuntime runtime, XPathNavigator context)
    {
        XmlQueryOutput output = runtime.Output;
        ElementContentIterator children1 = default(ElementContentIterator);
        // The namespace entry 363 is the same one that dw uses for its child passes.
        children1.Create(context, runtime.GetAtomizedName(425), runtime.GetAtomizedName(363));
        while (children1.MoveNext()) {
            ib(runtime, children1.Current);
        }
    }

    /// <summary>
    /// Reads two attributes, entries 426 and 22, in that order and passes each to b as its own
    /// sequence of zero or one node.
    /// </summary>
    private static void ea(XmlQueryRuntime runtime, XPathNavigator context)
    {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtime1 = runtime;
        XmlQueryNodeSequence sequence1 = default(XmlQueryNodeSequence);
        sequence1 = XmlQueryNodeSequence.CreateOrReuse(sequence1);
        XmlQueryNodeSequence target1 = sequence1;
        XPathNavigator attribute1 = default(XPathNavigator);
        attribute1 = SyncToNavigator(attribute1, context);
        if (attribute1.MoveToAttribute(runtime.GetAtomizedName(426), runtime.GetAtomizedName(1))) {
            target1.AddClone(attribute1);
            target1 = sequence1;
        }
        // Entry 426, the first of two b calls.
        b(runtime1, sequence1);
        XmlQueryRuntime runtime2 = runtime;
        XmlQueryNodeSequence sequence2 = default(XmlQueryNodeSequence);
        sequence2 = XmlQueryNodeSequence.CreateOrReuse(sequence2);
        XmlQueryNodeSequence target2 = sequence2;
        XPathNavigator attribute2 = default(XPathNavigator);
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(runtime.GetAtomizedName(22), runtime.GetAtomizedName(1))) {
            target2.AddClone(attribute2);
            target2 = sequence2;
        }
        // Entry 22 is read last. The absence of either attribute still produces a b call, with an
        // empty sequence.
        b(runtime2, sequence2);
    }
}
