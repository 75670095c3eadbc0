/*
 * Five methods read named attributes off the element at context and pass each one, in its own node
 * sequence, to b or c, in the order the code lists them. Names are atomized strings looked up by
 * index through s.GetAtomizedName, and every attribute lookup uses index 1 as its namespace. A
 * missing attribute is passed on as an empty sequence rather than skipped. ev also walks five
 * groups of child elements and passes each child to ib. eu and ew end by calling hr and hp with
 * the same context. The methods share no state of their own; only the runtime s is passed along.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_4_0
{
    /// <summary>
    /// Handles twelve attributes of the context element in a fixed order, then calls hr. The 1st,
    /// 3rd and 10th attributes (indices 366, 368, 373) go to b and the other nine go to c. Moving a
    /// call changes the order in which b and c are reached, so keep the sequence as written.
    /// </summary>
    private static void eu(XmlQueryRuntime s, XPathNavigator context)
    {
        XmlQueryOutput output = s.Output;
        XmlQueryRuntime runtime1 = s;
        XmlQueryNodeSequence attributes1 = null;
        // CreateOrReuse is given null here, so each step gets a new empty sequence. A sequence
        // left over from an earlier attribute can never be passed on by mistake.
        attributes1 = XmlQueryNodeSequence.CreateOrReuse(attributes1);
        XmlQueryNodeSequence tail1 = attributes1;
        XPathNavigator attribute1 = null;
        // The attribute lookup moves the navigator returned by SyncToNavigator, not context
        // itself. Later lookups, and the final hr call, all start from context and expect it to
        // still sit on the element.
        attribute1 = SyncToNavigator(attribute1, context);
        // MoveToAttribute returns false when the element has no attribute with this local name in
        // the namespace at index 1. In that case nothing is added and the sequence stays empty.
        if (attribute1.MoveToAttribute(s.GetAtomizedName(366), s.GetAtomizedName(1)))
        {
            // AddClone stores a copy of the navigator's position. Reusing or moving attribute1
            // afterwards does not change what the sequence holds.
            tail1.AddClone(attribute1);
            tail1 = attributes1;
        }
        // b is called whether or not the attribute was found. For an element without the attribute
        // at index 366 it receives a sequence of zero nodes.
        b(runtime1, attributes1);
        XmlQueryRuntime runtime2 = s;
        XmlQueryNodeSequence attributes2 = null;
        attributes2 = XmlQueryNodeSequence.CreateOrReuse(attributes2);
        XmlQueryNodeSequence tail2 = attributes2;
        XPathNavigator attribute2 = null;
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(s.GetAtomizedName(367), s.GetAtomizedName(1)))
        {
            tail2.AddClone(attribute2);
            tail2 = attributes2;
        }
        // Each block repeats the same pattern: a fresh sequence, a fresh navigator, one optional
        // attribute, one call. The only things that change are the name index and whether b or c
        // is called.
        c(runtime2, attributes2);
        XmlQueryRuntime runtime3 = s;
        XmlQueryNodeSequence attributes3 = null;
        attributes3 = XmlQueryNodeSequence.CreateOrReuse(attributes3);
        XmlQueryNodeSequence tail3 = attributes3;
        XPathNavigator attribute3 = null;
        attribute3 = SyncToNavigator(attribute3, context);
        if (attribute3.MoveToAttribute(s.GetAtomizedName(368), s.GetAtomizedName(1)))
        {
            tail3.AddClone(attribute3);
            tail3 = attributes3;
        }
        b(runtime3, attributes3);
        XmlQueryRuntime runtime4 = s;
        XmlQueryNodeSequence attributes4 = null;
        attributes4 = XmlQueryNodeSequence.CreateOrReuse(attributes4);
        XmlQueryNodeSequence tail4 = attributes4;
        XPathNavigator attribute4 = null;
        attribute4 = SyncToNavigator(attribute4, context);
        if (attribute4.MoveToAttribute(s.GetAtomizedName(369), s.GetAtomizedName(1)))
        {
            tail4.AddClone(attribute4);
            tail4 = attributes4;
        }
        c(runtime4, attributes4);
        XmlQueryRuntime runtime5 = s;
        XmlQueryNodeSequence attributes5 = null;
        attributes5 = XmlQueryNodeSequence.CreateOrReuse(attributes5);
        XmlQueryNodeSequence tail5 = attributes5;
        XPathNavigator attribute5 = null;
        attribute5 = SyncToNavigator(attribute5, context);
        // Name indices do not rise steadily through the method. 247 and 248 are handled between
        // 369 and 370 because the call order, not the index value, fixes the order of processing.
        if (attribute5.MoveToAttribute(s.GetAtomizedName(247), s.GetAtomizedName(1)))
        {
            tail5.AddClone(attribute5);
            tail5 = attributes5;
        }
        c(runtime5, attributes5);
        XmlQueryRuntime runtime6 = s;
        XmlQueryNodeSequence attributes6 = null;
        attributes6 = XmlQueryNodeSequence.CreateOrReuse(attributes6);
        XmlQueryNodeSequence tail6 = attributes6;
        XPathNavigator attribute6 = null;
        attribute6 = SyncToNavigator(attribute6, context);
        if (attribute6.MoveToAttribute(s.GetAtomizedName(248), s.GetAtomizedName(1)))
        {
            tail6.AddClone(attribute6);
            tail6 = attributes6;
        }
        c(runtime6, attributes6);
        XmlQueryRuntime runtime7 = s;
        XmlQueryNodeSequence attributes7 = null;
        attributes7 = XmlQueryNodeSequence.CreateOrReuse(attributes7);
        XmlQueryNodeSequence tail7 = attributes7;
        XPathNavigator attribute7 = null;
        attribute7 = SyncToNavigator(attribute7, context);
        if (attribute7.MoveToAttribute(s.GetAtomizedName(370), s.GetAtomizedName(1)))
        {
            tail7.AddClone(attribute7);
            tail7 = attributes7;
        }
        c(runtime7, attributes7);
        XmlQueryRuntime runtime8 = s;
        XmlQueryNodeSequence attributes8 = null;
        attributes8 = XmlQueryNodeSequence.CreateOrReuse(attributes8);
        XmlQueryNodeSequence tail8 = attributes8;
        XPathNavigator attribute8 = null;
        attribute8 = SyncToNavigator(attribute8, context);
        if (attribute8.MoveToAttribute(s.GetAtomizedName(371), s.GetAtomizedName(1)))
        {
            tail8.AddClone(attribute8);
            tail8 = attributes8;
        }
        c(runtime8, attributes8);
        XmlQueryRuntime runtime9 = s;
        XmlQueryNodeSequence attributes9 = null;
        attributes9 = XmlQueryNodeSequence.CreateOrReuse(attributes9);
        XmlQueryNodeSequence tail9 = attributes9;
        XPathNavigator attribute9 = null;
        attribute9 = SyncToNavigator(attribute9, context);
        if (attribute9.MoveToAttribute(s.GetAtomizedName(372), s.GetAtomizedName(1)))
        {
            tail9.AddClone(attribute9);
            tail9 = attributes9;
        }
        c(runtime9, attributes9);
        XmlQueryRuntime runtime10 = s;
        XmlQueryNodeSequence attributes10 = null;
        attributes10 = XmlQueryNodeSequence.CreateOrReuse(attributes10);
        XmlQueryNodeSequence tail10 = attributes10;
        XPathNavigator attribute10 = null;
        attribute10 = SyncToNavigator(attribute10, context);
        if (attribute10.MoveToAttribute(s.GetAtomizedName(373), s.GetAtomizedName(1)))
        {
            tail10.AddClone(attribute10);
            tail10 = attributes10;
        }
        // The tenth attribute, index 373, goes to b like the first and third. This is the only b
        // call after the opening pair of blocks.
        b(runtime10, attributes10);
        XmlQueryRuntime runtime11 = s;
        XmlQueryNodeSequence attributes11 = null;
        attributes11 = XmlQueryNodeSequence.CreateOrReuse(attributes11);
        XmlQueryNodeSequence tail11 = attributes11;
        XPathNavigator attribute11 = null;
        attribute11 = SyncToNavigator(attribute11, context);
        if (attribute11.MoveToAttribute(s.GetAtomizedName(374), s.GetAtomizedName(1)))
        {
            tail11.AddClone(attribute11);
            tail11 = attributes11;
        }
        c(runtime11, attributes11);
        XmlQueryRuntime runtime12 = s;
        XmlQueryNodeSequence attributes12 = null;
        attributes12 = XmlQueryNodeSequence.CreateOrReuse(attributes12);
        XmlQueryNodeSequence tail12 = attributes12;
        XPathNavigator attribute12 = null;
        attribute12 = SyncToNavigator(attribute12, context);
        if (attribute12.MoveToAttribute(s.GetAtomizedName(375), s.GetAtomizedName(1)))
        {
            tail12.AddClone(attribute12);
            tail12 = attributes12;
        }
        c(runtime12, attributes12);
        // hr gets the same context that every lookup above used. It runs only after all twelve b
        // and c calls have returned.
        hr(s, context);
    }

    /// <summary>
    /// Handles six attributes of the context element, then visits its child elements in five name
    /// groups, passing each child to ib. The attributes at indices 376, 377 and 379 go to b, and
    /// the other three go to c.
    /// </summary>
    private static void ev(XmlQueryRuntime s, XPathNavigator context)
    {
        XmlQueryOutput output = s.Output;
        XmlQueryRuntime runtime1 = s;
        XmlQueryNodeSequence attributes1 = null;
        attributes1 = XmlQueryNodeSequence.CreateOrReuse(attributes1);
        XmlQueryNodeSequence tail1 = attributes1;
        XPathNavigator attribute1 = null;
        attribute1 = SyncToNavigator(attribute1, context);
        // As in eu, index 1 is the namespace for every attribute here. An absent attribute
        // produces an empty sequence for b.
        if (attribute1.MoveToAttribute(s.GetAtomizedName(376), s.GetAtomizedName(1)))
        {
            tail1.AddClone(attribute1);
            tail1 = attributes1;
        }
        b(runtime1, attributes1);
        XmlQueryRuntime runtime2 = s;
        XmlQueryNodeSequence attributes2 = null;
        attributes2 = XmlQueryNodeSequence.CreateOrReuse(attributes2);
        XmlQueryNodeSequence tail2 = attributes2;
        XPathNavigator attribute2 = null;
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(s.GetAtomizedName(377), s.GetAtomizedName(1)))
        {
            tail2.AddClone(attribute2);
            tail2 = attributes2;
        }
        b(runtime2, attributes2);
        XmlQueryRuntime runtime3 = s;
        XmlQueryNodeSequence attributes3 = null;
        attributes3 = XmlQueryNodeSequence.CreateOrReuse(attributes3);
        XmlQueryNodeSequence tail3 = attributes3;
        XPathNavigator attribute3 = null;
        attribute3 = SyncToNavigator(attribute3, context);
        if (attribute3.MoveToAttribute(s.GetAtomizedName(378), s.GetAtomizedName(1)))
        {
            tail3.AddClone(attribute3);
            tail3 = attributes3;
        }
        c(runtime3, attributes3);
        XmlQueryRuntime runtime4 = s;
        XmlQueryNodeSequence attributes4 = null;
        attributes4 = XmlQueryNodeSequence.CreateOrReuse(attributes4);
        XmlQueryNodeSequence tail4 = attributes4;
        XPathNavigator attribute4 = null;
        attribute4 = SyncToNavigator(attribute4, context);
        if (attribute4.MoveToAttribute(s.GetAtomizedName(379), s.GetAtomizedName(1)))
        {
            tail4.AddClone(attribute4);
            tail4 = attributes4;
        }
        b(runtime4, attributes4);
        XmlQueryRuntime runtime5 = s;
        XmlQueryNodeSequence attributes5 = null;
        attributes5 = XmlQueryNodeSequence.CreateOrReuse(attributes5);
        XmlQueryNodeSequence tail5 = attributes5;
        XPathNavigator attribute5 = null;
        attribute5 = SyncToNavigator(attribute5, context);
        if (attribute5.MoveToAttribute(s.GetAtomizedName(380), s.GetAtomizedName(1)))
        {
            tail5.AddClone(attribute5);
            tail5 = attributes5;
        }
        c(runtime5, attributes5);
        XmlQueryRuntime runtime6 = s;
        XmlQueryNodeSequence attributes6 = null;
        attributes6 = XmlQueryNodeSequence.CreateOrReuse(attributes6);
        XmlQueryNodeSequence tail6 = attributes6;
        XPathNavigator attribute6 = null;
        attribute6 = SyncToNavigator(attribute6, context);
        // This sixth attribute uses name index 532, outside the 376 to 380 run of the first five.
        // It is still looked up in namespace index 1 and passed to c.
        if (attribute6.MoveToAttribute(s.GetAtomizedName(532), s.GetAtomizedName(1)))
        {
            tail6.AddClone(attribute6);
            tail6 = attributes6;
        }
        c(runtime6, attributes6);
        // The iterator visits only the element children of context that match one local name and
        // one namespace. It does not descend into grandchildren. If no child matches, MoveNext
        // returns false at once and ib is never called for this group.
        ElementContentIterator children1 = new ElementContentIterator();
        // Children are matched in the namespace at index 531, not the index 1 used for the
        // attributes. Changing either index changes which nodes are found.
        children1.Create(context, s.GetAtomizedName(249), s.GetAtomizedName(531));
        while (children1.MoveNext())
        {
            // ib gets the current child, not context. It is called once per matching child, in
            // document order within this group.
            ib(s, children1.Current);
        }
        // The groups run one after another, so all children named by index 249 are handled before
        // any named by 381. For children in the order 381, 249, 381, the calls come out as 249,
        // 381, 381.
        ElementContentIterator children2 = new ElementContentIterator();
        children2.Create(context, s.GetAtomizedName(381), s.GetAtomizedName(531));
        while (children2.MoveNext())
        {
            ib(s, children2.Current);
        }
        // A new iterator is made for each group. The previous one has been run to its end and is
        // not reset.
        ElementContentIterator children3 = new ElementContentIterator();
        children3.Create(context, s.GetAtomizedName(382), s.GetAtomizedName(531));
        while (children3.MoveNext())
        {
            ib(s, children3.Current);
        }
        ElementContentIterator children4 = new ElementContentIterator();
        children4.Create(context, s.GetAtomizedName(383), s.GetAtomizedName(531));
        while (children4.MoveNext())
        {
            ib(s, children4.Current);
        }
        // The last group, index 384, uses the same namespace index 531 as the other four. After
        // it, ev returns without calling any further method.
        ElementContentIterator children5 = new ElementContentIterator();
        children5.Create(context, s.GetAtomizedName(384), s.GetAtomizedName(531));
        while (children5.MoveNext())
        {
            ib(s, children5.Current);
        }
    }

    /// <summary>
    /// Handles sixteen attributes of the context element, then calls hp. Indices 385, 387, 299 and
    /// 388 go to b, and the remaining twelve go to c.
    /// </summary>
    private static void ew(XmlQueryRuntime s, XPathNavigator context)
    {
        XmlQueryOutput output = s.Output;
        XmlQueryRuntime runtime1 = s;
        XmlQueryNodeSequence attributes1 = null;
        attributes1 = XmlQueryNodeSequence.CreateOrReuse(attributes1);
        XmlQueryNodeSequence tail1 = attributes1;
        XPathNavigator attribute1 = null;
        attribute1 = SyncToNavigator(attribute1, context);
        if (attribute1.MoveToAttribute(s.GetAtomizedName(385), s.GetAtomizedName(1)))
        {
            tail1.AddClone(attribute1);
            tail1 = attributes1;
        }
        b(runtime1, attributes1);
        XmlQueryRuntime runtime2 = s;
        XmlQueryNodeSequence attributes2 = null;
        attributes2 = XmlQueryNodeSequence.CreateOrReuse(attributes2);
        XmlQueryNodeSequence tail2 = attributes2;
        XPathNavigator attribute2 = null;
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(s.GetAtomizedName(386), s.GetAtomizedName(1)))
        {
            tail2.AddClone(attribute2);
            tail2 = attributes2;
        }
        c(runtime2, attributes2);
        XmlQueryRuntime runtime3 = s;
        XmlQueryNodeSequence attributes3 = null;
        attributes3 = XmlQueryNodeSequence.CreateOrReuse(attributes3);
        XmlQueryNodeSequence tail3 = attributes3;
        XPathNavigator attribute3 = null;
        attribute3 = SyncToNavigator(attribute3, context);
        if (attribute3.MoveToAttribute(s.GetAtomizedName(387), s.GetAtomizedName(1)))
        {
            tail3.AddClone(attribute3);
            tail3 = attributes3;
        }
        b(runtime3, attributes3);
        XmlQueryRuntime runtime4 = s;
        XmlQueryNodeSequence attributes4 = null;
        attributes4 = XmlQueryNodeSequence.CreateOrReuse(attributes4);
        XmlQueryNodeSequence tail4 = attributes4;
        XPathNavigator attribute4 = null;
        attribute4 = SyncToNavigator(attribute4, context);
        // Index 299 sits between 387 and 388 in call order. Its position here, not its numeric
        // value, decides when b sees it.
        if (attribute4.MoveToAttribute(s.GetAtomizedName(299), s.GetAtomizedName(1)))
        {
            tail4.AddClone(attribute4);
            tail4 = attributes4;
        }
        b(runtime4, attributes4);
        XmlQueryRuntime runtime5 = s;
        XmlQueryNodeSequence attributes5 = null;
        attributes5 = XmlQueryNodeSequence.CreateOrReuse(attributes5);
        XmlQueryNodeSequence tail5 = attributes5;
        XPathNavigator attribute5 = null;
        attribute5 = SyncToNavigator(attribute5, context);
        if (attribute5.MoveToAttribute(s.GetAtomizedName(388), s.GetAtomizedName(1)))
        {
            tail5.AddClone(attribute5);
            tail5 = attributes5;
        }
        b(runtime5, attributes5);
        XmlQueryRuntime runtime6 = s;
        XmlQueryNodeSequence attributes6 = null;
        attributes6 = XmlQueryNodeSequence.CreateOrReuse(attributes6);
        XmlQueryNodeSequence tail6 = attributes6;
        XPathNavigator attribute6 = null;
        attribute6 = SyncToNavigator(attribute6, context);
        // Index 301 is passed to c. It is the first of twelve c calls in a row that run to the end
        // of the attribute list.
        if (attribute6.MoveToAttribute(s.GetAtomizedName(301), s.GetAtomizedName(1)))
        {
            tail6.AddClone(attribute6);
            tail6 = attributes6;
        }
        c(runtime6, attributes6);
        XmlQueryRuntime runtime7 = s;
        XmlQueryNodeSequence attributes7 = null;
        attributes7 = XmlQueryNodeSequence.CreateOrReuse(attributes7);
        XmlQueryNodeSequence tail7 = attributes7;
        XPathNavigator attribute7 = null;
        attribute7 = SyncToNavigator(attribute7, context);
        if (attribute7.MoveToAttribute(s.GetAtomizedName(389), s.GetAtomizedName(1)))
        {
            tail7.AddClone(attribute7);
            tail7 = attributes7;
        }
        c(runtime7, attributes7);
        XmlQueryRuntime runtime8 = s;
        XmlQueryNodeSequence attributes8 = null;
        attributes8 = XmlQueryNodeSequence.CreateOrReuse(attributes8);
        XmlQueryNodeSequence tail8 = attributes8;
        XPathNavigator attribute8 = null;
        attribute8 = SyncToNavigator(attribute8, context);
        if (attribute8.MoveToAttribute(s.GetAtomizedName(390), s.GetAtomizedName(1)))
        {
            tail8.AddClone(attribute8);
            tail8 = attributes8;
        }
        c(runtime8, attributes8);
        XmlQueryRuntime runtime9 = s;
        XmlQueryNodeSequence attributes9 = null;
        attributes9 = XmlQueryNodeSequence.CreateOrReuse(attributes9);
        XmlQueryNodeSequence tail9 = attributes9;
        XPathNavigator attribute9 = null;
        attribute9 = SyncToNavigator(attribute9, context);
        if (attribute9.MoveToAttribute(s.GetAtomizedName(391), s.GetAtomizedName(1)))
        {
            tail9.AddClone(attribute9);
            tail9 = attributes9;
        }
        c(runtime9, attributes9);
        XmlQueryRuntime runtime10 = s;
        XmlQueryNodeSequence attributes10 = null;
        attributes10 = XmlQueryNodeSequence.CreateOrReuse(attributes10);
        XmlQueryNodeSequence tail10 = attributes10;
        XPathNavigator attribute10 = null;
        attribute10 = SyncToNavigator(attribute10, context);
        if (attribute10.MoveToAttribute(s.GetAtomizedName(392), s.GetAtomizedName(1)))
        {
            tail10.AddClone(attribute10);
            tail10 = attributes10;
        }
        c(runtime10, attributes10);
        XmlQueryRuntime runtime11 = s;
        XmlQueryNodeSequence attributes11 = null;
        attributes11 = XmlQueryNodeSequence.CreateOrReuse(attributes11);
        XmlQueryNodeSequence tail11 = attributes11;
        XPathNavigator attribute11 = null;
        attribute11 = SyncToNavigator(attribute11, context);
        if (attribute11.MoveToAttribute(s.GetAtomizedName(393), s.GetAtomizedName(1)))
        {
            tail11.AddClone(attribute11);
            tail11 = attributes11;
        }
        c(runtime11, attributes11);
        XmlQueryRuntime runtime12 = s;
        XmlQueryNodeSequence attributes12 = null;
        attributes12 = XmlQueryNodeSequence.CreateOrReuse(attributes12);
        XmlQueryNodeSequence tail12 = attributes12;
        XPathNavigator attribute12 = null;
        attribute12 = SyncToNavigator(attribute12, context);
        // The last five attributes use indices 533 to 537. All go to c through the same pattern.
        if (attribute12.MoveToAttribute(s.GetAtomizedName(533), s.GetAtomizedName(1)))
        {
            tail12.AddClone(attribute12);
            tail12 = attributes12;
        }
        c(runtime12, attributes12);
        XmlQueryRuntime runtime13 = s;
        XmlQueryNodeSequence attributes13 = null;
        attributes13 = XmlQueryNodeSequence.CreateOrReuse(attributes13);
        XmlQueryNodeSequence tail13 = attributes13;
        XPathNavigator attribute13 = null;
        attribute13 = SyncToNavigator(attribute13, context);
        if (attribute13.MoveToAttribute(s.GetAtomizedName(534), s.GetAtomizedName(1)))
        {
            tail13.AddClone(attribute13);
            tail13 = attributes13;
        }
        c(runtime13, attributes13);
        XmlQueryRuntime runtime14 = s;
        XmlQueryNodeSequence attributes14 = null;
        attributes14 = XmlQueryNodeSequence.CreateOrReuse(attributes14);
        XmlQueryNodeSequence tail14 = attributes14;
        XPathNavigator attribute14 = null;
        attribute14 = SyncToNavigator(attribute14, context);
        if (attribute14.MoveToAttribute(s.GetAtomizedName(535), s.GetAtomizedName(1)))
        {
            tail14.AddClone(attribute14);
            tail14 = attributes14;
        }
        c(runtime14, attributes14);
        XmlQueryRuntime runtime15 = s;
        XmlQueryNodeSequence attributes15 = null;
        attributes15 = XmlQueryNodeSequence.CreateOrReuse(attributes15);
        XmlQueryNodeSequence tail15 = attributes15;
        XPathNavigator attribute15 = null;
        attribute15 = SyncToNavigator(attribute15, context);
        if (attribute15.MoveToAttribute(s.GetAtomizedName(536), s.GetAtomizedName(1)))
        {
            tail15.AddClone(attribute15);
            tail15 = attributes15;
        }
        c(runtime15, attributes15);
        XmlQueryRuntime runtime16 = s;
        XmlQueryNodeSequence attributes16 = null;
        attributes16 = XmlQueryNodeSequence.CreateOrReuse(attributes16);
        XmlQueryNodeSequence tail16 = attributes16;
        XPathNavigator attribute16 = null;
        attribute16 = SyncToNavigator(attribute16, context);
        if (attribute16.MoveToAttribute(s.GetAtomizedName(537), s.GetAtomizedName(1)))
        {
            tail16.AddClone(attribute16);
            tail16 = attributes16;
        }
        c(runtime16, attributes16);
        // hp is reached only after all sixteen attributes are processed. It receives the unmoved
        // context.
        hp(s, context);
    }

    /// <summary>
    /// Handles four attributes of the context element, indices 538 to 541. The first goes to b and
    /// the next three go to c. There are no child walks and no closing call, so the method ends
    /// after the fourth c call.
    /// </summary>
    private static void ex(XmlQueryRuntime s, XPathNavigator context)
    {
        XmlQueryOutput output = s.Output;
        XmlQueryRuntime runtime1 = s;
        XmlQueryNodeSequence attributes1 = null;
        attributes1 = XmlQueryNodeSequence.CreateOrReuse(attributes1);
        XmlQueryNodeSequence tail1 = attributes1;
        XPathNavigator attribute1 = null;
        attribute1 = SyncToNavigator(attribute1, context);
        // As in the other methods, a missing attribute still leads to a call, here to b with an
        // empty sequence.
        if (attribute1.MoveToAttribute(s.GetAtomizedName(538), s.GetAtomizedName(1)))
        {
            tail1.AddClone(attribute1);
            tail1 = attributes1;
        }
        b(runtime1, attributes1);
        XmlQueryRuntime runtime2 = s;
        XmlQueryNodeSequence attributes2 = null;
        attributes2 = XmlQueryNodeSequence.CreateOrReuse(attributes2);
        XmlQueryNodeSequence tail2 = attributes2;
        XPathNavigator attribute2 = null;
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(s.GetAtomizedName(539), s.GetAtomizedName(1)))
        {
            tail2.AddClone(attribute2);
            tail2 = attributes2;
        }
        c(runtime2, attributes2);
        XmlQueryRuntime runtime3 = s;
        XmlQueryNodeSequence attributes3 = null;
        attributes3 = XmlQueryNodeSequence.CreateOrReuse(attributes3);
        XmlQueryNodeSequence tail3 = attributes3;
        XPathNavigator attribute3 = null;
        attribute3 = SyncToNavigator(attribute3, context);
        if (attribute3.MoveToAttribute(s.GetAtomizedName(540), s.GetAtomizedName(1)))
        {
            tail3.AddClone(attribute3);
            tail3 = attributes3;
        }
        c(runtime3, attributes3);
        XmlQueryRuntime runtime4 = s;
        XmlQueryNodeSequence attributes4 = null;
        attributes4 = XmlQueryNodeSequence.CreateOrReuse(attributes4);
        XmlQueryNodeSequence tail4 = attributes4;
        XPathNavigator attribute4 = null;
        attribute4 = SyncToNavigator(attribute4, context);
        if (attribute4.MoveToAttribute(s.GetAtomizedName(541), s.GetAtomizedName(1)))
        {
            tail4.AddClone(attribute4);
            tail4 = attributes4;
        }
        c(runtime4, attributes4);
    }

    /// <summary>
    /// Handles three attributes of the context element, indices 399, 400 and 401, and passes every
    /// one of them to b. No call to c is made here.
    /// </summary>
    private static void ey(XmlQueryRuntime s, XPathNavigator context)
    {
        XmlQueryOutput output = s.Output;
        XmlQueryRuntime runtime1 = s;
        XmlQueryNodeSequence attributes1 = null;
        attributes1 = XmlQueryNodeSequence.CreateOrReuse(attributes1);
        XmlQueryNodeSequence tail1 = attributes1;
        XPathNavigator attribute1 = null;
        attribute1 = SyncToNavigator(attribute1, context);
        // A new sequence and navigator are built for each attribute. An attribute found in one
        // block can never show up in the sequence of another.
        if (attribute1.MoveToAttribute(s.GetAtomizedName(399), s.GetAtomizedName(1)))
        {
            tail1.AddClone(attribute1);
            tail1 = attributes1;
        }
        b(runtime1, attributes1);
        XmlQueryRuntime runtime2 = s;
        XmlQueryNodeSequence attributes2 = null;
        attributes2 = XmlQueryNodeSequence.CreateOrReuse(attributes2);
        XmlQueryNodeSequence tail2 = attributes2;
        XPathNavigator attribute2 = null;
        attribute2 = SyncToNavigator(attribute2, context);
        if (attribute2.MoveToAttribute(s.GetAtomizedName(400), s.GetAtomizedName(1)))
        {
            tail2.AddClone(attribute2);
            tail2 = attributes2;
        }
        b(runtime2, attributes2);
        XmlQueryRuntime runtime3 = s;
        XmlQueryNodeSequence attributes3 = null;
        attributes3 = XmlQueryNodeSequence.CreateOrReuse(attributes3);
        XmlQueryNodeSequence tail3 = attributes3;
        XPathNavigator attribute3 = null;
        attribute3 = SyncToNavigator(attribute3, context);
        if (attribute3.MoveToAttribute(s.GetAtomizedName(401), s.GetAtomizedName(1)))
        {
            tail3.AddClone(attribute3);
            tail3 = attributes3;
        }
        // The third b call ends the method. No children are visited and nothing else is called.
        b(runtime3, attributes3);
    }
}
