/*
 * Walks an XML input tree with XPathNavigator and hands selected parts of it to further routines
 * in a fixed order, while XmlQueryRuntime carries the shared atomized name table and output. Each
 * of the eleven methods takes the runtime and a current node. Most look up single attributes of
 * that node by atomized name, wrap the attribute (or nothing, when it is absent) in an
 * XmlQueryNodeSequence and pass that sequence to b or c. Several also iterate child elements of
 * one name and pass each one to ib, and gr alone writes text of its own around the content reached
 * from the document root. Calls run strictly in sequence, so any output the callees write through
 * the runtime follows the order of the calls here. Warning 1591, about missing XML documentation
 * on visible members, is disabled for the class and restored after it.
 */
#pragma warning disable 1591

namespace Microsoft.Xml.Xsl.CompiledQuery {
    
    public static partial class cadenaoriginal_4_0 {
        
        /// <summary>
        /// Reads six attributes of current, one at a time. The first (name index 460) goes to b and
        /// the other five (550 to 554) go to c. It then passes each child element named by index
        /// 555 in namespace 548 to ib. Every attribute step calls its routine even when the
        /// attribute is absent, in which case the sequence it passes is empty. The same shape
        /// recurs in most methods below, so the notes on the first step apply to the later ones
        /// too.
        /// </summary>
        private static void gh(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
            // Starts as null so that CreateOrReuse allocates a new, empty sequence. Each attribute
            // step in this method gets its own sequence, so a node added for one step is never
            // seen by the next.
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes1=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder1 = attributes1;
            System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
            // The lookup runs on navigator1, the navigator SyncToNavigator returns, and not on
            // current. MoveToAttribute moves the navigator it is called on when it succeeds, and
            // every later step uses current again as the element to read from, so current has to
            // stay on that element.
            navigator1 = SyncToNavigator(navigator1, current);
            // MoveToAttribute takes a local name and a namespace URI, both fetched by index from
            // the runtime's atomized name table. Index 1 is the namespace in every attribute
            // lookup of this class. If no matching attribute exists, the call returns false,
            // navigator1 does not move and attributes1 stays empty.
            if (navigator1.MoveToAttribute(runtime.GetAtomizedName(460), runtime.GetAtomizedName(1))) {
                // AddClone stores a separate navigator positioned on the attribute, so the
                // sequence keeps referring to that attribute even if navigator1 is moved later.
                builder1.AddClone(navigator1);
                builder1 = attributes1;
            }
            // b is reached whether or not the attribute was found, so it receives a sequence of
            // length zero or one. For an element without this attribute, the call still happens,
            // with an empty sequence.
            b(runtime1, attributes1);
            // runtime2 is the same runtime object under another name. Each step passes the runtime
            // on to its routine together with that step's own sequence.
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes2=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder2 = attributes2;
            System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
            navigator2 = SyncToNavigator(navigator2, current);
            // Same lookup as above, for name index 550, with its own sequence and navigator.
            // Between these steps only the name index and the routine called afterwards differ.
            if (navigator2.MoveToAttribute(runtime.GetAtomizedName(550), runtime.GetAtomizedName(1))) {
                builder2.AddClone(navigator2);
                builder2 = attributes2;
            }
            // From here to the end of the attribute steps, gh passes each sequence to c instead of
            // b. Which of the two receives a given attribute is fixed in the code, not chosen at
            // run time.
            c(runtime2, attributes2);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime3 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes3=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder3 = attributes3;
            System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
            navigator3 = SyncToNavigator(navigator3, current);
            if (navigator3.MoveToAttribute(runtime.GetAtomizedName(551), runtime.GetAtomizedName(1))) {
                builder3.AddClone(navigator3);
                builder3 = attributes3;
            }
            c(runtime3, attributes3);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime4 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes4=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes4);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder4 = attributes4;
            System.Xml.XPath.XPathNavigator navigator4 = default(System.Xml.XPath.XPathNavigator);
            navigator4 = SyncToNavigator(navigator4, current);
            if (navigator4.MoveToAttribute(runtime.GetAtomizedName(552), runtime.GetAtomizedName(1))) {
                builder4.AddClone(navigator4);
                builder4 = attributes4;
            }
            // The 552 and 553 steps repeat the pattern: a fresh sequence, a fresh navigator synced
            // to current, an optional attribute, then a call to c.
            c(runtime4, attributes4);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime5 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes5=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes5);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder5 = attributes5;
            System.Xml.XPath.XPathNavigator navigator5 = default(System.Xml.XPath.XPathNavigator);
            navigator5 = SyncToNavigator(navigator5, current);
            if (navigator5.MoveToAttribute(runtime.GetAtomizedName(553), runtime.GetAtomizedName(1))) {
                builder5.AddClone(navigator5);
                builder5 = attributes5;
            }
            c(runtime5, attributes5);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime6 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes6 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes6=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes6);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder6 = attributes6;
            System.Xml.XPath.XPathNavigator navigator6 = default(System.Xml.XPath.XPathNavigator);
            navigator6 = SyncToNavigator(navigator6, current);
            // Last attribute step of gh (index 554). All six attribute calls finish before any
            // child element is visited.
            if (navigator6.MoveToAttribute(runtime.GetAtomizedName(554), runtime.GetAtomizedName(1))) {
                builder6.AddClone(navigator6);
                builder6 = attributes6;
            }
            c(runtime6, attributes6);
            // ElementContentIterator is a struct declared with default, so Create must run on this
            // variable before the first MoveNext.
            System.Xml.Xsl.Runtime.ElementContentIterator children = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            // Selects the child elements of current whose local name is atomized name 555 and
            // whose namespace is name 548. Other children, text and attributes are skipped. 548 is
            // the namespace for child lookups in every method here except gr.
            children.Create(current, runtime.GetAtomizedName(555), runtime.GetAtomizedName(548));
            // MoveNext returns false at once when current has no such child, and ib is then never
            // called.
            while (children.MoveNext()) {
                // ib is called once per matching child, in document order. For children A1, A2 and
                // A3, the calls are ib(A1), ib(A2), ib(A3), all after the six attribute calls.
                ib(runtime, children.Current);
            }
        }
        
        /// <summary>
        /// Has no attribute steps. It only passes each child of current named by index 544 in
        /// namespace 548 to ib, in document order. With no matching child, gi makes no calls at
        /// all.
        /// </summary>
        private static void gi(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            System.Xml.Xsl.Runtime.ElementContentIterator children = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            children.Create(current, runtime.GetAtomizedName(544), runtime.GetAtomizedName(548));
            while (children.MoveNext()) {
                ib(runtime, children.Current);
            }
        }
        
        /// <summary>
        /// Reads two attributes of current, indices 545 and 546, and passes each one to b as a
        /// sequence of zero or one node. It visits no children.
        /// </summary>
        private static void gj(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes1=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder1 = attributes1;
            System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
            navigator1 = SyncToNavigator(navigator1, current);
            // Lookup for index 545. A missing attribute leaves attributes1 empty but does not stop
            // the second step.
            if (navigator1.MoveToAttribute(runtime.GetAtomizedName(545), runtime.GetAtomizedName(1))) {
                builder1.AddClone(navigator1);
                builder1 = attributes1;
            }
            b(runtime1, attributes1);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes2=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder2 = attributes2;
            System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
            navigator2 = SyncToNavigator(navigator2, current);
            // The second lookup starts again from current through navigator2, so it does not
            // depend on whether the first lookup found its attribute.
            if (navigator2.MoveToAttribute(runtime.GetAtomizedName(546), runtime.GetAtomizedName(1))) {
                builder2.AddClone(navigator2);
                builder2 = attributes2;
            }
            b(runtime2, attributes2);
        }
        
        /// <summary>
        /// Makes twelve attribute steps in a fixed sequence and nothing else: four sequences go to
        /// b and eight go to c. The index numbers are not in call order (441 is read before 427),
        /// so the position in the code, not the index value, decides when each call happens.
        /// </summary>
        private static void gk(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes1=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder1 = attributes1;
            System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
            navigator1 = SyncToNavigator(navigator1, current);
            // First of twelve independent lookups. Each one syncs its own navigator from current,
            // so no step depends on the result of an earlier one.
            if (navigator1.MoveToAttribute(runtime.GetAtomizedName(410), runtime.GetAtomizedName(1))) {
                builder1.AddClone(navigator1);
                builder1 = attributes1;
            }
            b(runtime1, attributes1);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes2=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder2 = attributes2;
            System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
            navigator2 = SyncToNavigator(navigator2, current);
            if (navigator2.MoveToAttribute(runtime.GetAtomizedName(411), runtime.GetAtomizedName(1))) {
                builder2.AddClone(navigator2);
                builder2 = attributes2;
            }
            b(runtime2, attributes2);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime3 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes3=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder3 = attributes3;
            System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
            navigator3 = SyncToNavigator(navigator3, current);
            // Index 441 is read before 427 and 428, even though its number is higher.
            if (navigator3.MoveToAttribute(runtime.GetAtomizedName(441), runtime.GetAtomizedName(1))) {
                builder3.AddClone(navigator3);
                builder3 = attributes3;
            }
            c(runtime3, attributes3);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime4 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes4=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes4);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder4 = attributes4;
            System.Xml.XPath.XPathNavigator navigator4 = default(System.Xml.XPath.XPathNavigator);
            navigator4 = SyncToNavigator(navigator4, current);
            // Indices 427 and 428 are also read by gl, in the same order and also passed to c, so
            // both methods handle these two attribute names alike.
            if (navigator4.MoveToAttribute(runtime.GetAtomizedName(427), runtime.GetAtomizedName(1))) {
                builder4.AddClone(navigator4);
                builder4 = attributes4;
            }
            c(runtime4, attributes4);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime5 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes5=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes5);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder5 = attributes5;
            System.Xml.XPath.XPathNavigator navigator5 = default(System.Xml.XPath.XPathNavigator);
            navigator5 = SyncToNavigator(navigator5, current);
            if (navigator5.MoveToAttribute(runtime.GetAtomizedName(428), runtime.GetAtomizedName(1))) {
                builder5.AddClone(navigator5);
                builder5 = attributes5;
            }
            c(runtime5, attributes5);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime6 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes6 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes6=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes6);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder6 = attributes6;
            System.Xml.XPath.XPathNavigator navigator6 = default(System.Xml.XPath.XPathNavigator);
            navigator6 = SyncToNavigator(navigator6, current);
            // Index 442 switches back to b after three c steps. The full pattern is 410 b, 411 b,
            // 441 c, 427 c, 428 c, 442 b, 443 c, 444 b, then c for 445 to 448.
            if (navigator6.MoveToAttribute(runtime.GetAtomizedName(442), runtime.GetAtomizedName(1))) {
                builder6.AddClone(navigator6);
                builder6 = attributes6;
            }
            b(runtime6, attributes6);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime7 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes7 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes7=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes7);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder7 = attributes7;
            System.Xml.XPath.XPathNavigator navigator7 = default(System.Xml.XPath.XPathNavigator);
            navigator7 = SyncToNavigator(navigator7, current);
            if (navigator7.MoveToAttribute(runtime.GetAtomizedName(443), runtime.GetAtomizedName(1))) {
                builder7.AddClone(navigator7);
                builder7 = attributes7;
            }
            c(runtime7, attributes7);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime8 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes8 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes8=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes8);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder8 = attributes8;
            System.Xml.XPath.XPathNavigator navigator8 = default(System.Xml.XPath.XPathNavigator);
            navigator8 = SyncToNavigator(navigator8, current);
            if (navigator8.MoveToAttribute(runtime.GetAtomizedName(444), runtime.GetAtomizedName(1))) {
                builder8.AddClone(navigator8);
                builder8 = attributes8;
            }
            b(runtime8, attributes8);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime9 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes9 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes9=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes9);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder9 = attributes9;
            System.Xml.XPath.XPathNavigator navigator9 = default(System.Xml.XPath.XPathNavigator);
            navigator9 = SyncToNavigator(navigator9, current);
            if (navigator9.MoveToAttribute(runtime.GetAtomizedName(445), runtime.GetAtomizedName(1))) {
                builder9.AddClone(navigator9);
                builder9 = attributes9;
            }
            c(runtime9, attributes9);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime10 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes10 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes10=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes10);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder10 = attributes10;
            System.Xml.XPath.XPathNavigator navigator10 = default(System.Xml.XPath.XPathNavigator);
            navigator10 = SyncToNavigator(navigator10, current);
            if (navigator10.MoveToAttribute(runtime.GetAtomizedName(446), runtime.GetAtomizedName(1))) {
                builder10.AddClone(navigator10);
                builder10 = attributes10;
            }
            c(runtime10, attributes10);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime11 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes11 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes11=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes11);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder11 = attributes11;
            System.Xml.XPath.XPathNavigator navigator11 = default(System.Xml.XPath.XPathNavigator);
            navigator11 = SyncToNavigator(navigator11, current);
            if (navigator11.MoveToAttribute(runtime.GetAtomizedName(447), runtime.GetAtomizedName(1))) {
                builder11.AddClone(navigator11);
                builder11 = attributes11;
            }
            c(runtime11, attributes11);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime12 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes12 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes12=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes12);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder12 = attributes12;
            System.Xml.XPath.XPathNavigator navigator12 = default(System.Xml.XPath.XPathNavigator);
            navigator12 = SyncToNavigator(navigator12, current);
            if (navigator12.MoveToAttribute(runtime.GetAtomizedName(448), runtime.GetAtomizedName(1))) {
                builder12.AddClone(navigator12);
                builder12 = attributes12;
            }
            // Last step of gk. gk iterates no children, so its twelve attribute calls are its
            // whole effect.
            c(runtime12, attributes12);
        }
        
        /// <summary>
        /// Reads four attributes of current: 449 and 450 go to b, and 427 and 428 go to c. It then
        /// visits two groups of child elements, first those named 451 and then those named 452,
        /// both in namespace 548, and hands each one to ib.
        /// </summary>
        private static void gl(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes1=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder1 = attributes1;
            System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
            navigator1 = SyncToNavigator(navigator1, current);
            if (navigator1.MoveToAttribute(runtime.GetAtomizedName(449), runtime.GetAtomizedName(1))) {
                builder1.AddClone(navigator1);
                builder1 = attributes1;
            }
            b(runtime1, attributes1);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes2=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder2 = attributes2;
            System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
            navigator2 = SyncToNavigator(navigator2, current);
            if (navigator2.MoveToAttribute(runtime.GetAtomizedName(450), runtime.GetAtomizedName(1))) {
                builder2.AddClone(navigator2);
                builder2 = attributes2;
            }
            b(runtime2, attributes2);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime3 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes3=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder3 = attributes3;
            System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
            navigator3 = SyncToNavigator(navigator3, current);
            if (navigator3.MoveToAttribute(runtime.GetAtomizedName(427), runtime.GetAtomizedName(1))) {
                builder3.AddClone(navigator3);
                builder3 = attributes3;
            }
            // The sequence for 427 and the next one for 428 go to c, after the two b steps.
            c(runtime3, attributes3);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime4 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes4=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes4);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder4 = attributes4;
            System.Xml.XPath.XPathNavigator navigator4 = default(System.Xml.XPath.XPathNavigator);
            navigator4 = SyncToNavigator(navigator4, current);
            if (navigator4.MoveToAttribute(runtime.GetAtomizedName(428), runtime.GetAtomizedName(1))) {
                builder4.AddClone(navigator4);
                builder4 = attributes4;
            }
            c(runtime4, attributes4);
            System.Xml.Xsl.Runtime.ElementContentIterator children1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            // The two child loops run one after the other, so ib gets every child named 451 before
            // any child named 452, however they are interleaved in the document. For example,
            // children 451a, 452a, 451b give ib(451a), ib(451b), ib(452a).
            children1.Create(current, runtime.GetAtomizedName(451), runtime.GetAtomizedName(548));
            while (children1.MoveNext()) {
                ib(runtime, children1.Current);
            }
            // A second iterator variable scans the children of current again from the start; it
            // does not resume where the first loop stopped.
            System.Xml.Xsl.Runtime.ElementContentIterator children2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            children2.Create(current, runtime.GetAtomizedName(452), runtime.GetAtomizedName(548));
            while (children2.MoveNext()) {
                ib(runtime, children2.Current);
            }
        }
        
        /// <summary>
        /// Reads attributes 453 and 454 of current and passes each sequence, which may be empty, to
        /// b. No children are visited.
        /// </summary>
        private static void gm(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes1=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder1 = attributes1;
            System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
            navigator1 = SyncToNavigator(navigator1, current);
            if (navigator1.MoveToAttribute(runtime.GetAtomizedName(453), runtime.GetAtomizedName(1))) {
                builder1.AddClone(navigator1);
                builder1 = attributes1;
            }
            b(runtime1, attributes1);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes2=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder2 = attributes2;
            System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
            navigator2 = SyncToNavigator(navigator2, current);
            if (navigator2.MoveToAttribute(runtime.GetAtomizedName(454), runtime.GetAtomizedName(1))) {
                builder2.AddClone(navigator2);
                builder2 = attributes2;
            }
            b(runtime2, attributes2);
        }
        
        /// <summary>
        /// Reads four attributes of current (455 to 458) and passes each to b. Then, for every
        /// child element named 459 in namespace 548, it reads three attributes of that child (460,
        /// 461, 462) and passes each to b. Unlike the other methods that iterate children, it never
        /// calls ib.
        /// </summary>
        private static void gn(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes1=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder1 = attributes1;
            System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
            navigator1 = SyncToNavigator(navigator1, current);
            if (navigator1.MoveToAttribute(runtime.GetAtomizedName(455), runtime.GetAtomizedName(1))) {
                builder1.AddClone(navigator1);
                builder1 = attributes1;
            }
            b(runtime1, attributes1);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes2=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder2 = attributes2;
            System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
            navigator2 = SyncToNavigator(navigator2, current);
            if (navigator2.MoveToAttribute(runtime.GetAtomizedName(456), runtime.GetAtomizedName(1))) {
                builder2.AddClone(navigator2);
                builder2 = attributes2;
            }
            b(runtime2, attributes2);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime3 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes3=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder3 = attributes3;
            System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
            navigator3 = SyncToNavigator(navigator3, current);
            if (navigator3.MoveToAttribute(runtime.GetAtomizedName(457), runtime.GetAtomizedName(1))) {
                builder3.AddClone(navigator3);
                builder3 = attributes3;
            }
            b(runtime3, attributes3);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime4 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes4=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes4);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder4 = attributes4;
            System.Xml.XPath.XPathNavigator navigator4 = default(System.Xml.XPath.XPathNavigator);
            navigator4 = SyncToNavigator(navigator4, current);
            if (navigator4.MoveToAttribute(runtime.GetAtomizedName(458), runtime.GetAtomizedName(1))) {
                builder4.AddClone(navigator4);
                builder4 = attributes4;
            }
            b(runtime4, attributes4);
            // Children named 459 are not handed to another routine; their attributes are read
            // inline in the loop below.
            System.Xml.Xsl.Runtime.ElementContentIterator children = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            children.Create(current, runtime.GetAtomizedName(459), runtime.GetAtomizedName(548));
            // The loop's sequences and navigators are declared once, outside the loop, so the same
            // variables carry over from one child to the next. CreateOrReuse and SyncToNavigator
            // prepare them again at the top of each iteration.
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence loopAttributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.XPath.XPathNavigator loopNavigator1 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence loopAttributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.XPath.XPathNavigator loopNavigator2 = default(System.Xml.XPath.XPathNavigator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence loopAttributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.XPath.XPathNavigator loopNavigator3 = default(System.Xml.XPath.XPathNavigator);
            while (children.MoveNext()) {
                System.Xml.Xsl.Runtime.XmlQueryRuntime loopRuntime1 = runtime;
                // On the first pass loopAttributes1 is null and a new sequence is made. On later
                // passes the existing sequence is cleared and reused, so b sees only the current
                // child's attribute and never one left from an earlier child.
                loopAttributes1=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(loopAttributes1);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence loopBuilder1 = loopAttributes1;
                // Syncs to children.Current, the child being visited, and not to current, so the
                // attribute is read from the child element.
                loopNavigator1 = SyncToNavigator(loopNavigator1, children.Current);
                // Index 460 is also the first attribute gh reads and passes to b. Here it is read
                // on each child rather than on current.
                if (loopNavigator1.MoveToAttribute(runtime.GetAtomizedName(460), runtime.GetAtomizedName(1))) {
                    // AddClone stores a separate navigator, so moving loopNavigator1 to the next
                    // child on the following pass does not change the node already in the
                    // sequence.
                    loopBuilder1.AddClone(loopNavigator1);
                    loopBuilder1 = loopAttributes1;
                }
                // Each child produces three calls to b, in the order 460, 461, 462. With two
                // matching children, that makes six calls after gn's four attribute calls, ten in
                // total.
                b(loopRuntime1, loopAttributes1);
                System.Xml.Xsl.Runtime.XmlQueryRuntime loopRuntime2 = runtime;
                loopAttributes2=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(loopAttributes2);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence loopBuilder2 = loopAttributes2;
                loopNavigator2 = SyncToNavigator(loopNavigator2, children.Current);
                if (loopNavigator2.MoveToAttribute(runtime.GetAtomizedName(461), runtime.GetAtomizedName(1))) {
                    loopBuilder2.AddClone(loopNavigator2);
                    loopBuilder2 = loopAttributes2;
                }
                b(loopRuntime2, loopAttributes2);
                System.Xml.Xsl.Runtime.XmlQueryRuntime loopRuntime3 = runtime;
                loopAttributes3=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(loopAttributes3);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence loopBuilder3 = loopAttributes3;
                loopNavigator3 = SyncToNavigator(loopNavigator3, children.Current);
                // Third lookup on the same child. Each lookup uses its own navigator, so whether
                // 461 was found or missing does not affect this one.
                if (loopNavigator3.MoveToAttribute(runtime.GetAtomizedName(462), runtime.GetAtomizedName(1))) {
                    loopBuilder3.AddClone(loopNavigator3);
                    loopBuilder3 = loopAttributes3;
                }
                b(loopRuntime3, loopAttributes3);
            }
        }
        
        /// <summary>
        /// Passes each child element of current named by index 463 in namespace 548 to ib, in
        /// document order, and does nothing else.
        /// </summary>
        private static void go(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            System.Xml.Xsl.Runtime.ElementContentIterator children = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            children.Create(current, runtime.GetAtomizedName(463), runtime.GetAtomizedName(548));
            while (children.MoveNext()) {
                ib(runtime, children.Current);
            }
        }
        
        /// <summary>
        /// Reads six attributes of current: 464 and 467 go to b, and 465, 466, 468 and 469 go to c.
        /// It then passes each child element named 470 in namespace 548 to ib, and finally calls hi
        /// with current.
        /// </summary>
        private static void gp(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes1=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder1 = attributes1;
            System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
            navigator1 = SyncToNavigator(navigator1, current);
            if (navigator1.MoveToAttribute(runtime.GetAtomizedName(464), runtime.GetAtomizedName(1))) {
                builder1.AddClone(navigator1);
                builder1 = attributes1;
            }
            b(runtime1, attributes1);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime2 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes2=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder2 = attributes2;
            System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
            navigator2 = SyncToNavigator(navigator2, current);
            if (navigator2.MoveToAttribute(runtime.GetAtomizedName(465), runtime.GetAtomizedName(1))) {
                builder2.AddClone(navigator2);
                builder2 = attributes2;
            }
            // Steps 465 and 466 go to c, then 467 returns to b. The routine used is set per
            // attribute in this sequence.
            c(runtime2, attributes2);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime3 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes3=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder3 = attributes3;
            System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
            navigator3 = SyncToNavigator(navigator3, current);
            if (navigator3.MoveToAttribute(runtime.GetAtomizedName(466), runtime.GetAtomizedName(1))) {
                builder3.AddClone(navigator3);
                builder3 = attributes3;
            }
            c(runtime3, attributes3);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime4 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes4=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes4);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder4 = attributes4;
            System.Xml.XPath.XPathNavigator navigator4 = default(System.Xml.XPath.XPathNavigator);
            navigator4 = SyncToNavigator(navigator4, current);
            if (navigator4.MoveToAttribute(runtime.GetAtomizedName(467), runtime.GetAtomizedName(1))) {
                builder4.AddClone(navigator4);
                builder4 = attributes4;
            }
            b(runtime4, attributes4);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime5 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes5=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes5);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder5 = attributes5;
            System.Xml.XPath.XPathNavigator navigator5 = default(System.Xml.XPath.XPathNavigator);
            navigator5 = SyncToNavigator(navigator5, current);
            if (navigator5.MoveToAttribute(runtime.GetAtomizedName(468), runtime.GetAtomizedName(1))) {
                builder5.AddClone(navigator5);
                builder5 = attributes5;
            }
            c(runtime5, attributes5);
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime6 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes6 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes6=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes6);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder6 = attributes6;
            System.Xml.XPath.XPathNavigator navigator6 = default(System.Xml.XPath.XPathNavigator);
            navigator6 = SyncToNavigator(navigator6, current);
            if (navigator6.MoveToAttribute(runtime.GetAtomizedName(469), runtime.GetAtomizedName(1))) {
                builder6.AddClone(navigator6);
                builder6 = attributes6;
            }
            c(runtime6, attributes6);
            System.Xml.Xsl.Runtime.ElementContentIterator children = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            // The child visits come after all six attribute steps and before hi.
            children.Create(current, runtime.GetAtomizedName(470), runtime.GetAtomizedName(548));
            while (children.MoveNext()) {
                ib(runtime, children.Current);
            }
            // hi receives current itself, not one of the children. It runs only after the loop has
            // passed every child to ib, so anything it writes follows the output of those calls.
            hi(runtime, current);
        }
        
        /// <summary>
        /// Reads one attribute of current, index 471, and passes it to b as a sequence of zero or
        /// one node.
        /// </summary>
        private static void gq(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            System.Xml.Xsl.Runtime.XmlQueryRuntime runtime1 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes1=System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence builder1 = attributes1;
            System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
            navigator1 = SyncToNavigator(navigator1, current);
            if (navigator1.MoveToAttribute(runtime.GetAtomizedName(471), runtime.GetAtomizedName(1))) {
                builder1.AddClone(navigator1);
                builder1 = attributes1;
            }
            b(runtime1, attributes1);
        }
        
        /// <summary>
        /// Writes "|" to the runtime output, passes every top-level element of the document whose
        /// name is index 556 in namespace 557 to ib, then writes "||". It uses current only to
        /// reach the root, so the calls it makes are the same for any current node in the same
        /// document.
        /// </summary>
        private static void gr(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            // The opening "|" is written before any element is visited, so it appears even when no
            // matching element exists. With none, gr writes just "|" followed by "||", that is
            // "|||".
            output.WriteString("|");
            System.Xml.Xsl.Runtime.ElementContentIterator children = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.XPath.XPathNavigator root = default(System.Xml.XPath.XPathNavigator);
            // root starts from current through SyncToNavigator. MoveToRoot is then called on root,
            // not on current.
            root = SyncToNavigator(root, current);
            // MoveToRoot moves to the root node of the document, the parent of the document
            // element, so the iterator below scans only top-level elements.
            root.MoveToRoot();
            // Pairs local name 556 with namespace index 557, not the 548 used by the child lookups
            // in the other methods.
            children.Create(root, runtime.GetAtomizedName(556), runtime.GetAtomizedName(557));
            while (children.MoveNext()) {
                // Each matching top-level element is passed to ib in document order, between the
                // opening and closing separators.
                ib(runtime, children.Current);
            }
            // The closing "||" follows the last ib call, or the opening "|" directly when nothing
            // matched.
            output.WriteString("||");
        }
    }
}

#pragma warning restore 1591
