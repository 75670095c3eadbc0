public static partial class cadenaoriginal_3_3
{
  private static void fe(global::System.Xml.Xsl.Runtime.XmlQueryRuntime s, global::System.Xml.XPath.XPathNavigator @as)
  {
    // Each lookup has its own sequence and navigator pair, declared here with null values. The
    // pairs used inside the loops below are passed back into CreateOrReuse and SyncToNavigator on
    // every iteration, so a sequence object can be recycled instead of built anew.
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator1 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator2 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence3 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator3 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence4 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator4 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence5 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator5 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence6 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator6 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence7 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator7 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence8 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator8 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence9 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator9 = default(global::System.Xml.XPath.XPathNavigator);
    // These are the three iterators for the nested child walk. Each one is Created again on every
    // pass of the loop that encloses it, so it always starts from the current parent element.
    global::System.Xml.Xsl.Runtime.ElementContentIterator outerIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator), middleIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator), innerIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence10 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator10 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence11 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator11 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence12 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator12 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence13 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator13 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence14 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator14 = default(global::System.Xml.XPath.XPathNavigator);

    // CreateOrReuse returns a new empty sequence when given null, and otherwise clears the
    // sequence passed in and reuses it. The result therefore holds at most the single attribute
    // added below.
    sequence1 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
    // MoveToAttribute moves the navigator it is called on, so the lookup starts from the navigator
    // that SyncToNavigator returns for @as.
    navigator1 = SyncToNavigator(navigator1, @as);
    // MoveToAttribute takes a local name and a namespace, both fetched by index from the runtime's
    // atomized-name table. When the attribute is absent it returns false and leaves the navigator
    // where it was, and the sequence stays empty.
    if (navigator1.MoveToAttribute(s.GetAtomizedName(534), s.GetAtomizedName(1)))
    {
      // AddClone stores a copy of the navigator's current position, so later moves of navigator1
      // cannot change what the sequence holds.
      sequence1.AddClone(navigator1);
    }
    // b is called whether or not the attribute was found. When there is no attribute, it receives
    // an empty sequence.
    b(s, sequence1);

    sequence2 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
    navigator2 = SyncToNavigator(navigator2, @as);
    if (navigator2.MoveToAttribute(s.GetAtomizedName(16), s.GetAtomizedName(1)))
    {
      sequence2.AddClone(navigator2);
    }
    // This lookup goes to c, not b. The choice of b or c for each attribute is fixed by these
    // calls, and swapping one changes which routine receives that value.
    c(s, sequence2);

    sequence3 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence3);
    navigator3 = SyncToNavigator(navigator3, @as);
    if (navigator3.MoveToAttribute(s.GetAtomizedName(15), s.GetAtomizedName(1)))
    {
      sequence3.AddClone(navigator3);
    }
    b(s, sequence3);

    // The nine top-level lookups run strictly in the order written, so the calls go b, c, b, b, c,
    // b, b, b, c.
    sequence4 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence4);
    navigator4 = SyncToNavigator(navigator4, @as);
    if (navigator4.MoveToAttribute(s.GetAtomizedName(434), s.GetAtomizedName(1)))
    {
      sequence4.AddClone(navigator4);
    }
    b(s, sequence4);

    sequence5 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence5);
    navigator5 = SyncToNavigator(navigator5, @as);
    if (navigator5.MoveToAttribute(s.GetAtomizedName(17), s.GetAtomizedName(1)))
    {
      sequence5.AddClone(navigator5);
    }
    c(s, sequence5);

    sequence6 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence6);
    navigator6 = SyncToNavigator(navigator6, @as);
    if (navigator6.MoveToAttribute(s.GetAtomizedName(433), s.GetAtomizedName(1)))
    {
      sequence6.AddClone(navigator6);
    }
    b(s, sequence6);

    sequence7 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence7);
    navigator7 = SyncToNavigator(navigator7, @as);
    if (navigator7.MoveToAttribute(s.GetAtomizedName(20), s.GetAtomizedName(1)))
    {
      sequence7.AddClone(navigator7);
    }
    b(s, sequence7);

    sequence8 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence8);
    navigator8 = SyncToNavigator(navigator8, @as);
    if (navigator8.MoveToAttribute(s.GetAtomizedName(21), s.GetAtomizedName(1)))
    {
      sequence8.AddClone(navigator8);
    }
    b(s, sequence8);

    sequence9 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence9);
    navigator9 = SyncToNavigator(navigator9, @as);
    if (navigator9.MoveToAttribute(s.GetAtomizedName(523), s.GetAtomizedName(1)))
    {
      sequence9.AddClone(navigator9);
    }
    c(s, sequence9);

    // Walks children of @as that have one element name, then their children with a second name,
    // then those children's children with a third. Every level uses namespace index 519, so an
    // element with the right local name in another namespace is not matched. For example, two
    // outer matches, each with one middle match that has two inner matches, run the body four
    // times.
    outerIterator.Create(@as, s.GetAtomizedName(535), s.GetAtomizedName(519));
    // If no child of @as matches, the whole nested walk is skipped and no inner lookup runs. The
    // nine calls above have already been made by then.
    while (outerIterator.MoveNext())
    {
      middleIterator.Create(outerIterator.Current, s.GetAtomizedName(22), s.GetAtomizedName(519));
      while (middleIterator.MoveNext())
      {
        // innerIterator is Created anew for each middle element, which discards its position from
        // the previous middle element.
        innerIterator.Create(middleIterator.Current, s.GetAtomizedName(9), s.GetAtomizedName(519));
        while (innerIterator.MoveNext())
        {
          // The same sequence10 serves every inner element. CreateOrReuse empties it first, so an
          // attribute found on the previous inner element never carries over.
          sequence10 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence10);
          // The lookups in this loop start from the current inner element, not from @as.
          navigator10 = SyncToNavigator(navigator10, innerIterator.Current);
          if (navigator10.MoveToAttribute(s.GetAtomizedName(536), s.GetAtomizedName(1)))
          {
            sequence10.AddClone(navigator10);
          }
          // For each inner element the five lookups go b, b, b, c, c, in the order written.
          b(s, sequence10);

          sequence11 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence11);
          navigator11 = SyncToNavigator(navigator11, innerIterator.Current);
          if (navigator11.MoveToAttribute(s.GetAtomizedName(23), s.GetAtomizedName(1)))
          {
            sequence11.AddClone(navigator11);
          }
          b(s, sequence11);

          sequence12 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence12);
          navigator12 = SyncToNavigator(navigator12, innerIterator.Current);
          if (navigator12.MoveToAttribute(s.GetAtomizedName(346), s.GetAtomizedName(1)))
          {
            sequence12.AddClone(navigator12);
          }
          b(s, sequence12);

          sequence13 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence13);
          navigator13 = SyncToNavigator(navigator13, innerIterator.Current);
          if (navigator13.MoveToAttribute(s.GetAtomizedName(347), s.GetAtomizedName(1)))
          {
            sequence13.AddClone(navigator13);
          }
          c(s, sequence13);

          sequence14 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence14);
          navigator14 = SyncToNavigator(navigator14, innerIterator.Current);
          // Index 21 is also looked up on @as above, where its result goes to b. Here it is read
          // from each inner element and its result goes to c.
          if (navigator14.MoveToAttribute(s.GetAtomizedName(21), s.GetAtomizedName(1)))
          {
            sequence14.AddClone(navigator14);
          }
          c(s, sequence14);
        }
      }
    }
    // fl receives the original context node only after every loop has finished, so any work fl
    // does follows all the b and c calls made here.
    fl(s, @as);
  }

  /// <summary>
  /// Looks up one attribute on the context node and passes the resulting sequence of zero or one
  /// node to b. Because the sequence is a fresh local, CreateOrReuse always starts from null and
  /// nothing carries over between calls.
  /// </summary>
  private static void ff(global::System.Xml.Xsl.Runtime.XmlQueryRuntime s, global::System.Xml.XPath.XPathNavigator @as)
  {
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    sequence = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
    global::System.Xml.XPath.XPathNavigator navigator = default(global::System.Xml.XPath.XPathNavigator);
    navigator = SyncToNavigator(navigator, @as);
    if (navigator.MoveToAttribute(s.GetAtomizedName(537), s.GetAtomizedName(1)))
    {
      sequence.AddClone(navigator);
    }
    b(s, sequence);
  }

  /// <summary>
  /// Has the same shape as ff but uses a different attribute name index. A missing attribute still
  /// results in a call to b with an empty sequence.
  /// </summary>
  private static void fg(global::System.Xml.Xsl.Runtime.XmlQueryRuntime s, global::System.Xml.XPath.XPathNavigator @as)
  {
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    sequence = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
    global::System.Xml.XPath.XPathNavigator navigator = default(global::System.Xml.XPath.XPathNavigator);
    navigator = SyncToNavigator(navigator, @as);
    if (navigator.MoveToAttribute(s.GetAtomizedName(538), s.GetAtomizedName(1)))
    {
      sequence.AddClone(navigator);
    }
    b(s, sequence);
  }

  /// <summary>
  /// Passes each element child of the context node to fu, one at a time in document order. Text,
  /// comment and processing-instruction children are skipped because the iterator is limited to
  /// element nodes. When there are no element children, fu is never called.
  /// </summary>
  private static void fh(global::System.Xml.Xsl.Runtime.XmlQueryRuntime s, global::System.Xml.XPath.XPathNavigator @as)
  {
    global::System.Xml.Xsl.Runtime.NodeKindContentIterator children = default(global::System.Xml.Xsl.Runtime.NodeKindContentIterator);
    // Create positions the iterator before the first child. The first MoveNext returns false at
    // once when no element child exists.
    children.Create(@as, global::System.Xml.XPath.XPathNodeType.Element);
    while (children.MoveNext())
    {
      fu(s, children.Current);
    }
  }

  /// <summary>
  /// Does seven attribute lookups on the context node in a fixed order, passing each result to b or
  /// c in the pattern b, c, b, c, b, c, c. It then hands each descendant that passes name filter 7
  /// to fu. It uses most of fe's top-level name indices, but it has no lookup for 434 or 523, and
  /// it sends the results for 20 and 21 to c where fe sends them to b.
  /// </summary>
  private static void fi(global::System.Xml.Xsl.Runtime.XmlQueryRuntime s, global::System.Xml.XPath.XPathNavigator @as)
  {
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    sequence1 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
    global::System.Xml.XPath.XPathNavigator navigator1 = default(global::System.Xml.XPath.XPathNavigator);
    navigator1 = SyncToNavigator(navigator1, @as);
    if (navigator1.MoveToAttribute(s.GetAtomizedName(534), s.GetAtomizedName(1)))
    {
      sequence1.AddClone(navigator1);
    }
    b(s, sequence1);

    // Each sequence and navigator here is a local declared where it is used, and none is reused
    // later in the method.
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    sequence2 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
    global::System.Xml.XPath.XPathNavigator navigator2 = default(global::System.Xml.XPath.XPathNavigator);
    navigator2 = SyncToNavigator(navigator2, @as);
    if (navigator2.MoveToAttribute(s.GetAtomizedName(16), s.GetAtomizedName(1)))
    {
      sequence2.AddClone(navigator2);
    }
    c(s, sequence2);

    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence3 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    sequence3 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence3);
    global::System.Xml.XPath.XPathNavigator navigator3 = default(global::System.Xml.XPath.XPathNavigator);
    navigator3 = SyncToNavigator(navigator3, @as);
    if (navigator3.MoveToAttribute(s.GetAtomizedName(15), s.GetAtomizedName(1)))
    {
      sequence3.AddClone(navigator3);
    }
    b(s, sequence3);

    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence4 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    sequence4 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence4);
    global::System.Xml.XPath.XPathNavigator navigator4 = default(global::System.Xml.XPath.XPathNavigator);
    navigator4 = SyncToNavigator(navigator4, @as);
    if (navigator4.MoveToAttribute(s.GetAtomizedName(17), s.GetAtomizedName(1)))
    {
      sequence4.AddClone(navigator4);
    }
    c(s, sequence4);

    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence5 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    sequence5 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence5);
    global::System.Xml.XPath.XPathNavigator navigator5 = default(global::System.Xml.XPath.XPathNavigator);
    navigator5 = SyncToNavigator(navigator5, @as);
    if (navigator5.MoveToAttribute(s.GetAtomizedName(433), s.GetAtomizedName(1)))
    {
      sequence5.AddClone(navigator5);
    }
    b(s, sequence5);

    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence6 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    sequence6 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence6);
    global::System.Xml.XPath.XPathNavigator navigator6 = default(global::System.Xml.XPath.XPathNavigator);
    navigator6 = SyncToNavigator(navigator6, @as);
    if (navigator6.MoveToAttribute(s.GetAtomizedName(20), s.GetAtomizedName(1)))
    {
      sequence6.AddClone(navigator6);
    }
    c(s, sequence6);

    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence7 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    sequence7 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence7);
    global::System.Xml.XPath.XPathNavigator navigator7 = default(global::System.Xml.XPath.XPathNavigator);
    navigator7 = SyncToNavigator(navigator7, @as);
    if (navigator7.MoveToAttribute(s.GetAtomizedName(21), s.GetAtomizedName(1)))
    {
      sequence7.AddClone(navigator7);
    }
    c(s, sequence7);

    // With the false argument, @as itself is left out, so only nodes strictly below it are
    // visited, in document order and at any depth. A match nested inside another match is visited
    // too, so fu may receive both a node and one of its descendants.
    global::System.Xml.Xsl.Runtime.DescendantIterator descendants = default(global::System.Xml.Xsl.Runtime.DescendantIterator);
    // GetNameFilter fetches a filter from the runtime by index, and only nodes that pass it reach
    // fu.
    descendants.Create(@as, s.GetNameFilter(7), false);
    while (descendants.MoveNext())
    {
      fu(s, descendants.Current);
    }
  }

  /// <summary>
  /// Behaves the same as fh: each element child of the context node goes to fu in document order,
  /// and non-element children are skipped.
  /// </summary>
  private static void fj(global::System.Xml.Xsl.Runtime.XmlQueryRuntime s, global::System.Xml.XPath.XPathNavigator @as)
  {
    global::System.Xml.Xsl.Runtime.NodeKindContentIterator children = default(global::System.Xml.Xsl.Runtime.NodeKindContentIterator);
    children.Create(@as, global::System.Xml.XPath.XPathNodeType.Element);
    while (children.MoveNext())
    {
      fu(s, children.Current);
    }
  }

  /// <summary>
  /// Runs four stages on the context node, in this order. First, a two-level child walk makes two b
  /// calls per inner element. Second, one lookup on the node itself goes to c. Third, a second
  /// two-level walk makes four b calls per inner element. Fourth, a final lookup on the node goes
  /// to c.
  /// </summary>
  private static void fk(global::System.Xml.Xsl.Runtime.XmlQueryRuntime s, global::System.Xml.XPath.XPathNavigator @as)
  {
    global::System.Xml.Xsl.Runtime.ElementContentIterator firstOuterIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator), firstInnerIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator1 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator2 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence3 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator3 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.ElementContentIterator secondOuterIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator), secondInnerIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence4 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator4 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence5 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator5 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence6 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator6 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence7 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator7 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence8 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator8 = default(global::System.Xml.XPath.XPathNavigator);

    // The first walk visits children with one name and, under each of them, children with another
    // name. If no outer child matches, the inner iterator is never Created and b is not called in
    // this stage.
    firstOuterIterator.Create(@as, s.GetAtomizedName(309), s.GetAtomizedName(519));
    while (firstOuterIterator.MoveNext())
    {
      // firstInnerIterator restarts under each outer match, so inner elements from separate outer
      // parents are handled one parent at a time.
      firstInnerIterator.Create(firstOuterIterator.Current, s.GetAtomizedName(308), s.GetAtomizedName(519));
      while (firstInnerIterator.MoveNext())
      {
        // sequence1 and sequence2 are emptied by CreateOrReuse for each inner element before the
        // lookup, so a missing attribute gives an empty sequence rather than the previous
        // element's value.
        sequence1 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
        navigator1 = SyncToNavigator(navigator1, firstInnerIterator.Current);
        if (navigator1.MoveToAttribute(s.GetAtomizedName(23), s.GetAtomizedName(1)))
        {
          sequence1.AddClone(navigator1);
        }
        b(s, sequence1);

        sequence2 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
        navigator2 = SyncToNavigator(navigator2, firstInnerIterator.Current);
        if (navigator2.MoveToAttribute(s.GetAtomizedName(21), s.GetAtomizedName(1)))
        {
          sequence2.AddClone(navigator2);
        }
        b(s, sequence2);
      }
    }

    // This lookup runs only after the whole first walk has finished, so its call to c follows
    // every b call from that stage.
    sequence3 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence3);
    navigator3 = SyncToNavigator(navigator3, @as);
    if (navigator3.MoveToAttribute(s.GetAtomizedName(123), s.GetAtomizedName(1)))
    {
      sequence3.AddClone(navigator3);
    }
    c(s, sequence3);

    // The second walk uses the same pair of element names (22 then 9) that fe uses below its outer
    // level, but here it starts directly at @as.
    secondOuterIterator.Create(@as, s.GetAtomizedName(22), s.GetAtomizedName(519));
    while (secondOuterIterator.MoveNext())
    {
      secondInnerIterator.Create(secondOuterIterator.Current, s.GetAtomizedName(9), s.GetAtomizedName(519));
      while (secondInnerIterator.MoveNext())
      {
        // All four lookups in this loop go to b. In fe, the matching lookups for 347 and 21 go to
        // c instead.
        sequence4 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence4);
        navigator4 = SyncToNavigator(navigator4, secondInnerIterator.Current);
        if (navigator4.MoveToAttribute(s.GetAtomizedName(23), s.GetAtomizedName(1)))
        {
          sequence4.AddClone(navigator4);
        }
        b(s, sequence4);

        sequence5 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence5);
        navigator5 = SyncToNavigator(navigator5, secondInnerIterator.Current);
        if (navigator5.MoveToAttribute(s.GetAtomizedName(346), s.GetAtomizedName(1)))
        {
          sequence5.AddClone(navigator5);
        }
        b(s, sequence5);

        sequence6 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence6);
        navigator6 = SyncToNavigator(navigator6, secondInnerIterator.Current);
        if (navigator6.MoveToAttribute(s.GetAtomizedName(347), s.GetAtomizedName(1)))
        {
          sequence6.AddClone(navigator6);
        }
        b(s, sequence6);

        sequence7 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence7);
        navigator7 = SyncToNavigator(navigator7, secondInnerIterator.Current);
        if (navigator7.MoveToAttribute(s.GetAtomizedName(21), s.GetAtomizedName(1)))
        {
          sequence7.AddClone(navigator7);
        }
        b(s, sequence7);
      }
    }

    // Runs once, after both walks, so its call to c is the last call fk makes, whatever the tree
    // contains.
    sequence8 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence8);
    navigator8 = SyncToNavigator(navigator8, @as);
    if (navigator8.MoveToAttribute(s.GetAtomizedName(345), s.GetAtomizedName(1)))
    {
      sequence8.AddClone(navigator8);
    }
    c(s, sequence8);
  }

  /// <summary>
  /// Takes the same node fe was given. It walks three levels of named children and does five
  /// attribute lookups on each innermost element, passing every result to b. It then hands four
  /// groups of nodes to fu in turn: children with one name, children with a second name, children
  /// with a third name, and descendants that pass name filter 8.
  /// </summary>
  private static void fl(global::System.Xml.Xsl.Runtime.XmlQueryRuntime s, global::System.Xml.XPath.XPathNavigator @as)
  {
    global::System.Xml.Xsl.Runtime.ElementContentIterator outerIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator), middleIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator), innerIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence1 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator1 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence2 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator2 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence3 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator3 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence4 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator4 = default(global::System.Xml.XPath.XPathNavigator);
    global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence5 = default(global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
    global::System.Xml.XPath.XPathNavigator navigator5 = default(global::System.Xml.XPath.XPathNavigator);
    // These iterators serve the three child groups. Each probe is paired with a second iterator
    // over the same name, so the loop can start again from the first match.
    global::System.Xml.Xsl.Runtime.ElementContentIterator firstChildren = default(global::System.Xml.Xsl.Runtime.ElementContentIterator), secondProbe = default(global::System.Xml.Xsl.Runtime.ElementContentIterator), secondChildren = default(global::System.Xml.Xsl.Runtime.ElementContentIterator), thirdProbe = default(global::System.Xml.Xsl.Runtime.ElementContentIterator), thirdChildren = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
    global::System.Xml.Xsl.Runtime.DescendantIterator descendants = default(global::System.Xml.Xsl.Runtime.DescendantIterator);

    // The outer level matches the same element name as fe's first level (535). The next two levels
    // follow the 309 then 308 pair that fk's first walk uses.
    outerIterator.Create(@as, s.GetAtomizedName(535), s.GetAtomizedName(519));
    while (outerIterator.MoveNext())
    {
      middleIterator.Create(outerIterator.Current, s.GetAtomizedName(309), s.GetAtomizedName(519));
      while (middleIterator.MoveNext())
      {
        // innerIterator is re-Created for each middle element, so it only ever covers that
        // element's children.
        innerIterator.Create(middleIterator.Current, s.GetAtomizedName(308), s.GetAtomizedName(519));
        while (innerIterator.MoveNext())
        {
          // Each sequence is emptied by CreateOrReuse for every innermost element, so no value
          // from the previous element remains.
          sequence1 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence1);
          navigator1 = SyncToNavigator(navigator1, innerIterator.Current);
          // These five lookups use the same names as fe's inner loop (536, 23, 346, 347, 21). Here
          // every result goes to b, including the last two, which fe passes to c.
          if (navigator1.MoveToAttribute(s.GetAtomizedName(536), s.GetAtomizedName(1)))
          {
            sequence1.AddClone(navigator1);
          }
          b(s, sequence1);

          sequence2 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence2);
          navigator2 = SyncToNavigator(navigator2, innerIterator.Current);
          if (navigator2.MoveToAttribute(s.GetAtomizedName(23), s.GetAtomizedName(1)))
          {
            sequence2.AddClone(navigator2);
          }
          b(s, sequence2);

          sequence3 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence3);
          navigator3 = SyncToNavigator(navigator3, innerIterator.Current);
          if (navigator3.MoveToAttribute(s.GetAtomizedName(346), s.GetAtomizedName(1)))
          {
            sequence3.AddClone(navigator3);
          }
          b(s, sequence3);

          sequence4 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence4);
          navigator4 = SyncToNavigator(navigator4, innerIterator.Current);
          if (navigator4.MoveToAttribute(s.GetAtomizedName(347), s.GetAtomizedName(1)))
          {
            sequence4.AddClone(navigator4);
          }
          b(s, sequence4);

          sequence5 = global::System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence5);
          navigator5 = SyncToNavigator(navigator5, innerIterator.Current);
          if (navigator5.MoveToAttribute(s.GetAtomizedName(21), s.GetAtomizedName(1)))
          {
            sequence5.AddClone(navigator5);
          }
          b(s, sequence5);
        }
      }
    }

    // firstChildren starts again at @as rather than inside the earlier walk. These children reach
    // fu in document order, after all the b calls above.
    firstChildren.Create(@as, s.GetAtomizedName(225), s.GetAtomizedName(519));
    while (firstChildren.MoveNext())
    {
      fu(s, firstChildren.Current);
    }

    // secondProbe only checks whether at least one child with this name exists. If one does, a
    // separate iterator starts again from the first match, because the probe has already moved
    // past that element. With zero matches, fu is not called for this group.
    secondProbe.Create(@as, s.GetAtomizedName(307), s.GetAtomizedName(519));
    if (secondProbe.MoveNext())
    {
      secondChildren.Create(@as, s.GetAtomizedName(307), s.GetAtomizedName(519));
      while (secondChildren.MoveNext())
      {
        fu(s, secondChildren.Current);
      }
    }

    // Uses the same probe-then-iterate pattern for a third child name. The groups run in this
    // fixed order, so every node from the second group reaches fu before any node from the third.
    thirdProbe.Create(@as, s.GetAtomizedName(539), s.GetAtomizedName(519));
    if (thirdProbe.MoveNext())
    {
      thirdChildren.Create(@as, s.GetAtomizedName(539), s.GetAtomizedName(519));
      while (thirdChildren.MoveNext())
      {
        fu(s, thirdChildren.Current);
      }
    }

    // @as itself is left out of this walk. If filter 8 accepts a node that one of the child loops
    // above already passed to fu, fu is called for it again, since nothing here removes repeats.
    descendants.Create(@as, s.GetNameFilter(8), false);
    while (descendants.MoveNext())
    {
      fu(s, descendants.Current);
    }
  }
}
