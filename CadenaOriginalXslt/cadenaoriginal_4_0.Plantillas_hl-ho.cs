/*
 * Walks an input XML node in a fixed order for the XSLT query runtime and feeds what it finds to
 * c, b and ib. Each attribute lookup puts zero or one attribute node into a node sequence, and
 * that sequence goes to c or b whether or not the attribute was found. Child elements are matched
 * by local name and namespace and then handled in turn. hl and ho pass some matched children to
 * ib, while hm and hn repeat one ten-attribute pattern for each matching child. All four methods
 * share the caller's XmlQueryRuntime and look up names by index in its atomized name table, so
 * those indices must agree with that table.
 */
using System.Xml.Schema;

using System.Xml.XPath;

using System.Xml.Xsl;

using System.Xml.Xsl.Runtime;



public static partial class cadenaoriginal_4_0 {

    /// <summary>
    /// Makes six attribute lookups on the context node, always in the same order, and gives each
    /// resulting sequence to c. It then passes the child elements under four element names to ib.
    /// Each name is handled in its own pass, so all children with the first name are handled before
    /// any child with the second, even when the input interleaves them.
    /// </summary>
    private static void hl(XmlQueryRuntime runtime, XPathNavigator context) {
  XmlQueryOutput output = runtime.Output;

  XmlQueryRuntime runtime1 = runtime;
  XmlQueryNodeSequence attributes1 = null;
  // CreateOrReuse returns a new empty sequence when given null, which is always the case here
  // because each lookup in hl declares its own sequence.
  attributes1 = XmlQueryNodeSequence.CreateOrReuse(attributes1);
  XmlQueryNodeSequence target1 = attributes1;
  XPathNavigator navigator1 = null;
  // Each lookup uses its own navigator taken from the context node, so a successful
  // MoveToAttribute in one block cannot shift the start point of the next block.
  navigator1 = SyncToNavigator(navigator1, context);
  // MoveToAttribute takes a local name and a namespace, both as atomized indices, and every
  // attribute here uses namespace index 1. On a match the navigator moves onto the attribute and
  // returns true. On a miss it returns false, the navigator stays where it was, and the sequence
  // stays empty.
  if (navigator1.MoveToAttribute(runtime.GetAtomizedName(395), runtime.GetAtomizedName(1))) {
    // AddClone stores a copy of the navigator's position, so the sequence keeps pointing at the
    // attribute even if the navigator moves later.
    target1.AddClone(navigator1);
    target1 = attributes1;
  }
  // c runs even when the attribute is missing, in which case it gets an empty sequence. A missing
  // attribute therefore still produces a call at this point in the order.
  c(runtime1, attributes1);

  XmlQueryRuntime runtime2 = runtime;
  XmlQueryNodeSequence attributes2 = null;
  attributes2 = XmlQueryNodeSequence.CreateOrReuse(attributes2);
  XmlQueryNodeSequence target2 = attributes2;
  XPathNavigator navigator2 = null;
  navigator2 = SyncToNavigator(navigator2, context);
  // This block and the four that follow repeat the same pattern with other attribute names, and
  // each ends in a call to c. For example, if only the third and fifth attributes exist, c still
  // runs six times: it gets one node on the third and fifth calls and an empty sequence on the
  // other four.
  if (navigator2.MoveToAttribute(runtime.GetAtomizedName(396), runtime.GetAtomizedName(1))) {
    target2.AddClone(navigator2);
    target2 = attributes2;
  }
  c(runtime2, attributes2);

  XmlQueryRuntime runtime3 = runtime;
  XmlQueryNodeSequence attributes3 = null;
  attributes3 = XmlQueryNodeSequence.CreateOrReuse(attributes3);
  XmlQueryNodeSequence target3 = attributes3;
  XPathNavigator navigator3 = null;
  navigator3 = SyncToNavigator(navigator3, context);
  if (navigator3.MoveToAttribute(runtime.GetAtomizedName(253), runtime.GetAtomizedName(1))) {
    target3.AddClone(navigator3);
    target3 = attributes3;
  }
  c(runtime3, attributes3);

  XmlQueryRuntime runtime4 = runtime;
  XmlQueryNodeSequence attributes4 = null;
  attributes4 = XmlQueryNodeSequence.CreateOrReuse(attributes4);
  XmlQueryNodeSequence target4 = attributes4;
  XPathNavigator navigator4 = null;
  navigator4 = SyncToNavigator(navigator4, context);
  if (navigator4.MoveToAttribute(runtime.GetAtomizedName(397), runtime.GetAtomizedName(1))) {
    target4.AddClone(navigator4);
    target4 = attributes4;
  }
  c(runtime4, attributes4);

  XmlQueryRuntime runtime5 = runtime;
  XmlQueryNodeSequence attributes5 = null;
  attributes5 = XmlQueryNodeSequence.CreateOrReuse(attributes5);
  XmlQueryNodeSequence target5 = attributes5;
  XPathNavigator navigator5 = null;
  navigator5 = SyncToNavigator(navigator5, context);
  if (navigator5.MoveToAttribute(runtime.GetAtomizedName(620), runtime.GetAtomizedName(1))) {
    target5.AddClone(navigator5);
    target5 = attributes5;
  }
  c(runtime5, attributes5);

  XmlQueryRuntime runtime6 = runtime;
  XmlQueryNodeSequence attributes6 = null;
  attributes6 = XmlQueryNodeSequence.CreateOrReuse(attributes6);
  XmlQueryNodeSequence target6 = attributes6;
  XPathNavigator navigator6 = null;
  navigator6 = SyncToNavigator(navigator6, context);
  if (navigator6.MoveToAttribute(runtime.GetAtomizedName(621), runtime.GetAtomizedName(1))) {
    target6.AddClone(navigator6);
    target6 = attributes6;
  }
  c(runtime6, attributes6);

  // ElementContentIterator visits only the direct element children of context that match both the
  // local name and the namespace, in document order. It is a struct, so default(...) followed by
  // Create is enough to set it up.
  ElementContentIterator elements1 = default(ElementContentIterator);
  elements1.Create(context, runtime.GetAtomizedName(622), runtime.GetAtomizedName(548));
  // MoveNext returns false right away when no child matches, so that element name then adds no
  // calls to ib.
  while (elements1.MoveNext()) {
    // Current is the matched child, and ib gets it as its own context node.
    ib(runtime, elements1.Current);
  }

  // This pass starts only after every child with the previous name has been handled. The remaining
  // passes keep the same namespace index 548 and change only the local name.
  ElementContentIterator elements2 = default(ElementContentIterator);
  elements2.Create(context, runtime.GetAtomizedName(623), runtime.GetAtomizedName(548));
  while (elements2.MoveNext()) {
    ib(runtime, elements2.Current);
  }

  ElementContentIterator elements3 = default(ElementContentIterator);
  elements3.Create(context, runtime.GetAtomizedName(624), runtime.GetAtomizedName(548));
  while (elements3.MoveNext()) {
    ib(runtime, elements3.Current);
  }

  ElementContentIterator elements4 = default(ElementContentIterator);
  elements4.Create(context, runtime.GetAtomizedName(625), runtime.GetAtomizedName(548));
  while (elements4.MoveNext()) {
    ib(runtime, elements4.Current);
  }
    }

    /// <summary>
    /// For each direct child matching element name 246 in namespace 548, makes ten attribute
    /// lookups on that child. The first seven sequences go to c and the last three go to b. With
    /// three such children the result is thirty calls in all, ten per child and in child order.
    /// </summary>
    private static void hm(XmlQueryRuntime runtime, XPathNavigator context) {
  XmlQueryOutput output = runtime.Output;
  ElementContentIterator regimes = default(ElementContentIterator);
  // Only the namespace index separates this iterator from the one in hn, so a child with the same
  // local name in the other namespace is skipped here.
  regimes.Create(context, runtime.GetAtomizedName(246), runtime.GetAtomizedName(548));
  // The sequences and navigators are declared before the loop so that each iteration can reuse the
  // objects from the previous child instead of creating new ones.
  XmlQueryNodeSequence attributes1 = null;
  XPathNavigator navigator1 = null;
  XmlQueryNodeSequence attributes2 = null;
  XPathNavigator navigator2 = null;
  XmlQueryNodeSequence attributes3 = null;
  XPathNavigator navigator3 = null;
  XmlQueryNodeSequence attributes4 = null;
  XPathNavigator navigator4 = null;
  XmlQueryNodeSequence attributes5 = null;
  XPathNavigator navigator5 = null;
  XmlQueryNodeSequence attributes6 = null;
  XPathNavigator navigator6 = null;
  XmlQueryNodeSequence attributes7 = null;
  XPathNavigator navigator7 = null;
  XmlQueryNodeSequence attributes8 = null;
  XPathNavigator navigator8 = null;
  XmlQueryNodeSequence attributes9 = null;
  XPathNavigator navigator9 = null;
  XmlQueryNodeSequence attributes10 = null;
  XPathNavigator navigator10 = null;
  // With no matching child the loop body never runs, and neither c nor b is called.
  while (regimes.MoveNext()) {
    XmlQueryRuntime runtime1 = runtime;
    // On the second and later iterations CreateOrReuse clears the previous child's sequence and
    // returns it. Its contents are therefore only good until the next pass of the loop.
    attributes1 = XmlQueryNodeSequence.CreateOrReuse(attributes1);
    XmlQueryNodeSequence target1 = attributes1;
    // Points the reused navigator at the current child before the lookup. Without this step the
    // attribute would be searched for on the previous child.
    navigator1 = SyncToNavigator(navigator1, regimes.Current);
    if (navigator1.MoveToAttribute(runtime.GetAtomizedName(149), runtime.GetAtomizedName(1))) {
      target1.AddClone(navigator1);
      target1 = attributes1;
    }
    // Even when the attribute is missing, c gets a call with an empty sequence, which keeps the
    // ten calls for each child in the same order.
    c(runtime1, attributes1);

    XmlQueryRuntime runtime2 = runtime;
    attributes2 = XmlQueryNodeSequence.CreateOrReuse(attributes2);
    XmlQueryNodeSequence target2 = attributes2;
    navigator2 = SyncToNavigator(navigator2, regimes.Current);
    if (navigator2.MoveToAttribute(runtime.GetAtomizedName(250), runtime.GetAtomizedName(1))) {
      target2.AddClone(navigator2);
      target2 = attributes2;
    }
    c(runtime2, attributes2);

    XmlQueryRuntime runtime3 = runtime;
    attributes3 = XmlQueryNodeSequence.CreateOrReuse(attributes3);
    XmlQueryNodeSequence target3 = attributes3;
    navigator3 = SyncToNavigator(navigator3, regimes.Current);
    if (navigator3.MoveToAttribute(runtime.GetAtomizedName(251), runtime.GetAtomizedName(1))) {
      target3.AddClone(navigator3);
      target3 = attributes3;
    }
    c(runtime3, attributes3);

    XmlQueryRuntime runtime4 = runtime;
    attributes4 = XmlQueryNodeSequence.CreateOrReuse(attributes4);
    XmlQueryNodeSequence target4 = attributes4;
    navigator4 = SyncToNavigator(navigator4, regimes.Current);
    if (navigator4.MoveToAttribute(runtime.GetAtomizedName(152), runtime.GetAtomizedName(1))) {
      target4.AddClone(navigator4);
      target4 = attributes4;
    }
    c(runtime4, attributes4);

    XmlQueryRuntime runtime5 = runtime;
    attributes5 = XmlQueryNodeSequence.CreateOrReuse(attributes5);
    XmlQueryNodeSequence target5 = attributes5;
    navigator5 = SyncToNavigator(navigator5, regimes.Current);
    if (navigator5.MoveToAttribute(runtime.GetAtomizedName(153), runtime.GetAtomizedName(1))) {
      target5.AddClone(navigator5);
      target5 = attributes5;
    }
    c(runtime5, attributes5);

    XmlQueryRuntime runtime6 = runtime;
    attributes6 = XmlQueryNodeSequence.CreateOrReuse(attributes6);
    XmlQueryNodeSequence target6 = attributes6;
    navigator6 = SyncToNavigator(navigator6, regimes.Current);
    if (navigator6.MoveToAttribute(runtime.GetAtomizedName(154), runtime.GetAtomizedName(1))) {
      target6.AddClone(navigator6);
      target6 = attributes6;
    }
    c(runtime6, attributes6);

    XmlQueryRuntime runtime7 = runtime;
    attributes7 = XmlQueryNodeSequence.CreateOrReuse(attributes7);
    XmlQueryNodeSequence target7 = attributes7;
    navigator7 = SyncToNavigator(navigator7, regimes.Current);
    if (navigator7.MoveToAttribute(runtime.GetAtomizedName(155), runtime.GetAtomizedName(1))) {
      target7.AddClone(navigator7);
      target7 = attributes7;
    }
    c(runtime7, attributes7);

    XmlQueryRuntime runtime8 = runtime;
    attributes8 = XmlQueryNodeSequence.CreateOrReuse(attributes8);
    XmlQueryNodeSequence target8 = attributes8;
    navigator8 = SyncToNavigator(navigator8, regimes.Current);
    if (navigator8.MoveToAttribute(runtime.GetAtomizedName(156), runtime.GetAtomizedName(1))) {
      target8.AddClone(navigator8);
      target8 = attributes8;
    }
    // From this lookup on, the sequences go to b instead of c. That split, seven to c and three to
    // b, is the same as in hn.
    b(runtime8, attributes8);

    XmlQueryRuntime runtime9 = runtime;
    attributes9 = XmlQueryNodeSequence.CreateOrReuse(attributes9);
    XmlQueryNodeSequence target9 = attributes9;
    navigator9 = SyncToNavigator(navigator9, regimes.Current);
    if (navigator9.MoveToAttribute(runtime.GetAtomizedName(157), runtime.GetAtomizedName(1))) {
      target9.AddClone(navigator9);
      target9 = attributes9;
    }
    b(runtime9, attributes9);

    XmlQueryRuntime runtime10 = runtime;
    attributes10 = XmlQueryNodeSequence.CreateOrReuse(attributes10);
    XmlQueryNodeSequence target10 = attributes10;
    navigator10 = SyncToNavigator(navigator10, regimes.Current);
    if (navigator10.MoveToAttribute(runtime.GetAtomizedName(158), runtime.GetAtomizedName(1))) {
      target10.AddClone(navigator10);
      target10 = attributes10;
    }
    b(runtime10, attributes10);
  }
    }

    /// <summary>
    /// Does the same as hm: the same ten attribute names, in the same order, with the same split of
    /// seven sequences to c and three to b. It differs only in matching child elements in namespace
    /// 531 instead of 548. A change to the attribute list in one method has to be repeated in the
    /// other to keep them in step.
    /// </summary>
    private static void hn(XmlQueryRuntime runtime, XPathNavigator context) {
  XmlQueryOutput output = runtime.Output;
  ElementContentIterator regimes = default(ElementContentIterator);
  // Same element name index as hm, but namespace index 531. This decides which of the two methods
  // handles a given child.
  regimes.Create(context, runtime.GetAtomizedName(246), runtime.GetAtomizedName(531));
  XmlQueryNodeSequence attributes1 = null;
  XPathNavigator navigator1 = null;
  XmlQueryNodeSequence attributes2 = null;
  XPathNavigator navigator2 = null;
  XmlQueryNodeSequence attributes3 = null;
  XPathNavigator navigator3 = null;
  XmlQueryNodeSequence attributes4 = null;
  XPathNavigator navigator4 = null;
  XmlQueryNodeSequence attributes5 = null;
  XPathNavigator navigator5 = null;
  XmlQueryNodeSequence attributes6 = null;
  XPathNavigator navigator6 = null;
  XmlQueryNodeSequence attributes7 = null;
  XPathNavigator navigator7 = null;
  XmlQueryNodeSequence attributes8 = null;
  XPathNavigator navigator8 = null;
  XmlQueryNodeSequence attributes9 = null;
  XPathNavigator navigator9 = null;
  XmlQueryNodeSequence attributes10 = null;
  XPathNavigator navigator10 = null;
  // Each matching child produces ten calls in a fixed order. Children are visited in document
  // order.
  while (regimes.MoveNext()) {
    XmlQueryRuntime runtime1 = runtime;
    attributes1 = XmlQueryNodeSequence.CreateOrReuse(attributes1);
    XmlQueryNodeSequence target1 = attributes1;
    // Re-points the navigator at the current child on every iteration, so attributes are always
    // read from the element being visited.
    navigator1 = SyncToNavigator(navigator1, regimes.Current);
    if (navigator1.MoveToAttribute(runtime.GetAtomizedName(149), runtime.GetAtomizedName(1))) {
      target1.AddClone(navigator1);
      target1 = attributes1;
    }
    c(runtime1, attributes1);

    XmlQueryRuntime runtime2 = runtime;
    attributes2 = XmlQueryNodeSequence.CreateOrReuse(attributes2);
    XmlQueryNodeSequence target2 = attributes2;
    navigator2 = SyncToNavigator(navigator2, regimes.Current);
    if (navigator2.MoveToAttribute(runtime.GetAtomizedName(250), runtime.GetAtomizedName(1))) {
      target2.AddClone(navigator2);
      target2 = attributes2;
    }
    c(runtime2, attributes2);

    XmlQueryRuntime runtime3 = runtime;
    attributes3 = XmlQueryNodeSequence.CreateOrReuse(attributes3);
    XmlQueryNodeSequence target3 = attributes3;
    navigator3 = SyncToNavigator(navigator3, regimes.Current);
    if (navigator3.MoveToAttribute(runtime.GetAtomizedName(251), runtime.GetAtomizedName(1))) {
      target3.AddClone(navigator3);
      target3 = attributes3;
    }
    c(runtime3, attributes3);

    XmlQueryRuntime runtime4 = runtime;
    attributes4 = XmlQueryNodeSequence.CreateOrReuse(attributes4);
    XmlQueryNodeSequence target4 = attributes4;
    navigator4 = SyncToNavigator(navigator4, regimes.Current);
    if (navigator4.MoveToAttribute(runtime.GetAtomizedName(152), runtime.GetAtomizedName(1))) {
      target4.AddClone(navigator4);
      target4 = attributes4;
    }
    c(runtime4, attributes4);

    XmlQueryRuntime runtime5 = runtime;
    attributes5 = XmlQueryNodeSequence.CreateOrReuse(attributes5);
    XmlQueryNodeSequence target5 = attributes5;
    navigator5 = SyncToNavigator(navigator5, regimes.Current);
    if (navigator5.MoveToAttribute(runtime.GetAtomizedName(153), runtime.GetAtomizedName(1))) {
      target5.AddClone(navigator5);
      target5 = attributes5;
    }
    c(runtime5, attributes5);

    XmlQueryRuntime runtime6 = runtime;
    attributes6 = XmlQueryNodeSequence.CreateOrReuse(attributes6);
    XmlQueryNodeSequence target6 = attributes6;
    navigator6 = SyncToNavigator(navigator6, regimes.Current);
    if (navigator6.MoveToAttribute(runtime.GetAtomizedName(154), runtime.GetAtomizedName(1))) {
      target6.AddClone(navigator6);
      target6 = attributes6;
    }
    c(runtime6, attributes6);

    XmlQueryRuntime runtime7 = runtime;
    attributes7 = XmlQueryNodeSequence.CreateOrReuse(attributes7);
    XmlQueryNodeSequence target7 = attributes7;
    navigator7 = SyncToNavigator(navigator7, regimes.Current);
    if (navigator7.MoveToAttribute(runtime.GetAtomizedName(155), runtime.GetAtomizedName(1))) {
      target7.AddClone(navigator7);
      target7 = attributes7;
    }
    c(runtime7, attributes7);

    XmlQueryRuntime runtime8 = runtime;
    attributes8 = XmlQueryNodeSequence.CreateOrReuse(attributes8);
    XmlQueryNodeSequence target8 = attributes8;
    navigator8 = SyncToNavigator(navigator8, regimes.Current);
    if (navigator8.MoveToAttribute(runtime.GetAtomizedName(156), runtime.GetAtomizedName(1))) {
      target8.AddClone(navigator8);
      target8 = attributes8;
    }
    // As in hm, the last three attributes go to b, and they still do when their sequences are
    // empty.
    b(runtime8, attributes8);

    XmlQueryRuntime runtime9 = runtime;
    attributes9 = XmlQueryNodeSequence.CreateOrReuse(attributes9);
    XmlQueryNodeSequence target9 = attributes9;
    navigator9 = SyncToNavigator(navigator9, regimes.Current);
    if (navigator9.MoveToAttribute(runtime.GetAtomizedName(157), runtime.GetAtomizedName(1))) {
      target9.AddClone(navigator9);
      target9 = attributes9;
    }
    b(runtime9, attributes9);

    XmlQueryRuntime runtime10 = runtime;
    attributes10 = XmlQueryNodeSequence.CreateOrReuse(attributes10);
    XmlQueryNodeSequence target10 = attributes10;
    navigator10 = SyncToNavigator(navigator10, regimes.Current);
    if (navigator10.MoveToAttribute(runtime.GetAtomizedName(158), runtime.GetAtomizedName(1))) {
      target10.AddClone(navigator10);
      target10 = attributes10;
    }
    b(runtime10, attributes10);
  }
    }

    /// <summary>
    /// Makes six attribute lookups on the context node, in the order c, b, b, c, c, c. Next it runs
    /// the same six-attribute pattern on each child with element name 459. Last, it passes each
    /// child with element name 555 to ib. Both child names use namespace 531, and the three stages
    /// always run in this order.
    /// </summary>
    private static void ho(XmlQueryRuntime runtime, XPathNavigator context) {
  XmlQueryOutput output = runtime.Output;

  XmlQueryRuntime runtime1 = runtime;
  XmlQueryNodeSequence attributes1 = null;
  attributes1 = XmlQueryNodeSequence.CreateOrReuse(attributes1);
  XmlQueryNodeSequence target1 = attributes1;
  XPathNavigator navigator1 = null;
  navigator1 = SyncToNavigator(navigator1, context);
  if (navigator1.MoveToAttribute(runtime.GetAtomizedName(599), runtime.GetAtomizedName(1))) {
    target1.AddClone(navigator1);
    target1 = attributes1;
  }
  // The first sequence goes to c and the next two go to b. A change to that split changes which
  // handler gets which attribute.
  c(runtime1, attributes1);

  XmlQueryRuntime runtime2 = runtime;
  XmlQueryNodeSequence attributes2 = null;
  attributes2 = XmlQueryNodeSequence.CreateOrReuse(attributes2);
  XmlQueryNodeSequence target2 = attributes2;
  XPathNavigator navigator2 = null;
  navigator2 = SyncToNavigator(navigator2, context);
  if (navigator2.MoveToAttribute(runtime.GetAtomizedName(600), runtime.GetAtomizedName(1))) {
    target2.AddClone(navigator2);
    target2 = attributes2;
  }
  b(runtime2, attributes2);

  XmlQueryRuntime runtime3 = runtime;
  XmlQueryNodeSequence attributes3 = null;
  attributes3 = XmlQueryNodeSequence.CreateOrReuse(attributes3);
  XmlQueryNodeSequence target3 = attributes3;
  XPathNavigator navigator3 = null;
  navigator3 = SyncToNavigator(navigator3, context);
  if (navigator3.MoveToAttribute(runtime.GetAtomizedName(601), runtime.GetAtomizedName(1))) {
    target3.AddClone(navigator3);
    target3 = attributes3;
  }
  b(runtime3, attributes3);

  XmlQueryRuntime runtime4 = runtime;
  XmlQueryNodeSequence attributes4 = null;
  attributes4 = XmlQueryNodeSequence.CreateOrReuse(attributes4);
  XmlQueryNodeSequence target4 = attributes4;
  XPathNavigator navigator4 = null;
  navigator4 = SyncToNavigator(navigator4, context);
  if (navigator4.MoveToAttribute(runtime.GetAtomizedName(602), runtime.GetAtomizedName(1))) {
    target4.AddClone(navigator4);
    target4 = attributes4;
  }
  c(runtime4, attributes4);

  XmlQueryRuntime runtime5 = runtime;
  XmlQueryNodeSequence attributes5 = null;
  attributes5 = XmlQueryNodeSequence.CreateOrReuse(attributes5);
  XmlQueryNodeSequence target5 = attributes5;
  XPathNavigator navigator5 = null;
  navigator5 = SyncToNavigator(navigator5, context);
  if (navigator5.MoveToAttribute(runtime.GetAtomizedName(603), runtime.GetAtomizedName(1))) {
    target5.AddClone(navigator5);
    target5 = attributes5;
  }
  c(runtime5, attributes5);

  XmlQueryRuntime runtime6 = runtime;
  XmlQueryNodeSequence attributes6 = null;
  attributes6 = XmlQueryNodeSequence.CreateOrReuse(attributes6);
  XmlQueryNodeSequence target6 = attributes6;
  XPathNavigator navigator6 = null;
  navigator6 = SyncToNavigator(navigator6, context);
  if (navigator6.MoveToAttribute(runtime.GetAtomizedName(604), runtime.GetAtomizedName(1))) {
    target6.AddClone(navigator6);
    target6 = attributes6;
  }
  c(runtime6, attributes6);

  // The context node's own attributes are all handled before this loop begins, so its calls always
  // come before any child's calls.
  ElementContentIterator issuedAt = default(ElementContentIterator);
  issuedAt.Create(context, runtime.GetAtomizedName(459), runtime.GetAtomizedName(531));
  // Declared outside the loop so each child reuses these sequences and navigators. CreateOrReuse
  // clears them at the start of every iteration.
  XmlQueryNodeSequence placeAttributes1 = null;
  XPathNavigator placeNavigator1 = null;
  XmlQueryNodeSequence placeAttributes2 = null;
  XPathNavigator placeNavigator2 = null;
  XmlQueryNodeSequence placeAttributes3 = null;
  XPathNavigator placeNavigator3 = null;
  XmlQueryNodeSequence placeAttributes4 = null;
  XPathNavigator placeNavigator4 = null;
  XmlQueryNodeSequence placeAttributes5 = null;
  XPathNavigator placeNavigator5 = null;
  XmlQueryNodeSequence placeAttributes6 = null;
  XPathNavigator placeNavigator6 = null;
  // Each matching child adds six calls. The first goes to b and the other five go to c. Two
  // matching children give twelve calls in document order, and none give no calls.
  while (issuedAt.MoveNext()) {
    XmlQueryRuntime placeRuntime1 = runtime;
    placeAttributes1 = XmlQueryNodeSequence.CreateOrReuse(placeAttributes1);
    XmlQueryNodeSequence placeTarget1 = placeAttributes1;
    // Syncs to the current child so the lookups below read that child's attributes and not the
    // context node's.
    placeNavigator1 = SyncToNavigator(placeNavigator1, issuedAt.Current);
    if (placeNavigator1.MoveToAttribute(runtime.GetAtomizedName(460), runtime.GetAtomizedName(1))) {
      placeTarget1.AddClone(placeNavigator1);
      placeTarget1 = placeAttributes1;
    }
    // This order is the reverse of the attribute block above, which starts with c. Here the first
    // attribute goes to b, and the five that follow go to c.
    b(placeRuntime1, placeAttributes1);

    XmlQueryRuntime placeRuntime2 = runtime;
    placeAttributes2 = XmlQueryNodeSequence.CreateOrReuse(placeAttributes2);
    XmlQueryNodeSequence placeTarget2 = placeAttributes2;
    placeNavigator2 = SyncToNavigator(placeNavigator2, issuedAt.Current);
    if (placeNavigator2.MoveToAttribute(runtime.GetAtomizedName(550), runtime.GetAtomizedName(1))) {
      placeTarget2.AddClone(placeNavigator2);
      placeTarget2 = placeAttributes2;
    }
    // As with the other lookups, c runs even when the attribute is missing on this child and gets
    // an empty sequence.
    c(placeRuntime2, placeAttributes2);

    XmlQueryRuntime placeRuntime3 = runtime;
    placeAttributes3 = XmlQueryNodeSequence.CreateOrReuse(placeAttributes3);
    XmlQueryNodeSequence placeTarget3 = placeAttributes3;
    placeNavigator3 = SyncToNavigator(placeNavigator3, issuedAt.Current);
    if (placeNavigator3.MoveToAttribute(runtime.GetAtomizedName(551), runtime.GetAtomizedName(1))) {
      placeTarget3.AddClone(placeNavigator3);
      placeTarget3 = placeAttributes3;
    }
    c(placeRuntime3, placeAttributes3);

    XmlQueryRuntime placeRuntime4 = runtime;
    placeAttributes4 = XmlQueryNodeSequence.CreateOrReuse(placeAttributes4);
    XmlQueryNodeSequence placeTarget4 = placeAttributes4;
    placeNavigator4 = SyncToNavigator(placeNavigator4, issuedAt.Current);
    if (placeNavigator4.MoveToAttribute(runtime.GetAtomizedName(552), runtime.GetAtomizedName(1))) {
      placeTarget4.AddClone(placeNavigator4);
      placeTarget4 = placeAttributes4;
    }
    c(placeRuntime4, placeAttributes4);

    XmlQueryRuntime placeRuntime5 = runtime;
    placeAttributes5 = XmlQueryNodeSequence.CreateOrReuse(placeAttributes5);
    XmlQueryNodeSequence placeTarget5 = placeAttributes5;
    placeNavigator5 = SyncToNavigator(placeNavigator5, issuedAt.Current);
    if (placeNavigator5.MoveToAttribute(runtime.GetAtomizedName(553), runtime.GetAtomizedName(1))) {
      placeTarget5.AddClone(placeNavigator5);
      placeTarget5 = placeAttributes5;
    }
    c(placeRuntime5, placeAttributes5);

    XmlQueryRuntime placeRuntime6 = runtime;
    placeAttributes6 = XmlQueryNodeSequence.CreateOrReuse(placeAttributes6);
    XmlQueryNodeSequence placeTarget6 = placeAttributes6;
    placeNavigator6 = SyncToNavigator(placeNavigator6, issuedAt.Current);
    if (placeNavigator6.MoveToAttribute(runtime.GetAtomizedName(554), runtime.GetAtomizedName(1))) {
      placeTarget6.AddClone(placeNavigator6);
      placeTarget6 = placeAttributes6;
    }
    c(placeRuntime6, placeAttributes6);
  }

  // This pass starts only after every child with element name 459 has been handled, so children
  // named 555 come last in the order even if they come first in the input.
  ElementContentIterator issuedIn = default(ElementContentIterator);
  issuedIn.Create(context, runtime.GetAtomizedName(555), runtime.GetAtomizedName(531));
  while (issuedIn.MoveNext()) {
    // Each matched child is given to ib as its context node, in document order. If no child
    // matches, ho makes no calls here.
    ib(runtime, issuedIn.Current);
  }
    }
}

#pragma warning restore 1591
