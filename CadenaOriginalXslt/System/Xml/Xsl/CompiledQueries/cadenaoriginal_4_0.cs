/*
 * Copies a fixed set of attributes from the context element to two helpers, b and c, and passes
 * certain child elements to a third, ib. Five static methods, bm, bn, bo, bp and bq, each take the
 * shared XmlQueryRuntime and a context navigator. For each attribute name, given as a runtime name
 * index and always paired with namespace index 1, a method builds its own node sequence holding
 * zero or one attribute and hands it to b or c. The choice between b and c is fixed per name, and
 * the calls run in code order, so anything they produce follows that order. bn also walks two
 * kinds of child element, all of the first kind before any of the second, and sends each one to
 * ib.
 */
#pragma warning disable 1591

namespace System.Xml.Xsl.CompiledQueries {
    public static partial class cadenaoriginal_4_0 {

        /// <summary>
        /// Makes sixteen lookups in a fixed order: name indices 206, 207, 208, 209, 110, 210, 190,
        /// 211, 212, 213, 214, 219, 215, 216, 217 and 218. The lookups for 210, 190, 211 and 213 go
        /// to c and the other twelve go to b. For example, if the context element carries only the
        /// attribute for index 207, the second call gets a one-item sequence and the other fifteen
        /// calls get empty ones, but all sixteen still run.
        /// </summary>
        private static void bm(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime1 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            // CreateOrReuse is given a variable that was just set to null, so it returns a new
            // empty sequence. Each block gets its own sequence, so an attribute found by an
            // earlier block never appears in a later block's call.
            attributes1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail1 = attributes1;
            System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
            // Each block gets a separate navigator from SyncToNavigator rather than reusing the
            // one from the previous block. That earlier navigator may have been moved onto an
            // attribute by a successful lookup, and a lookup from there would not start at the
            // context element.
            navigator1 = SyncToNavigator(navigator1, context);
            // The first argument is the local name and the second is the namespace URI, both taken
            // from the runtime's atomized name table by index. On a miss, MoveToAttribute returns
            // false, the navigator keeps its position and the sequence stays empty.
            if (navigator1.MoveToAttribute(runtime.GetAtomizedName(206), runtime.GetAtomizedName(1))) {
                // AddClone stores a copy of the navigator's position, so the stored attribute does
                // not depend on where navigator1 points later. XML allows only one attribute per
                // expanded name on an element, so the sequence never holds more than one item.
                tail1.AddClone(navigator1);
                tail1 = attributes1;
            }
            // b is called whether or not the attribute exists. A missing attribute reaches b as a
            // sequence of count zero; it is not skipped, so b is always called for this name.
            b(callRuntime1, attributes1);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime2 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail2 = attributes2;
            System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
            navigator2 = SyncToNavigator(navigator2, context);
            // The lookup for name index 207 follows the same steps with fresh locals: a new empty
            // sequence, a navigator obtained again from the context, at most one cloned attribute,
            // then a call to b.
            if (navigator2.MoveToAttribute(runtime.GetAtomizedName(207), runtime.GetAtomizedName(1))) {
                tail2.AddClone(navigator2);
                tail2 = attributes2;
            }
            b(callRuntime2, attributes2);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime3 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail3 = attributes3;
            System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
            navigator3 = SyncToNavigator(navigator3, context);
            // Name index 208 begins a run of nine lookups (208, 209, 110, 210, 190, 211, 212, 213,
            // 214) that bo makes in the same order, each going to the same helper.
            if (navigator3.MoveToAttribute(runtime.GetAtomizedName(208), runtime.GetAtomizedName(1))) {
                tail3.AddClone(navigator3);
                tail3 = attributes3;
            }
            b(callRuntime3, attributes3);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime4 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes4);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail4 = attributes4;
            System.Xml.XPath.XPathNavigator navigator4 = default(System.Xml.XPath.XPathNavigator);
            navigator4 = SyncToNavigator(navigator4, context);
            if (navigator4.MoveToAttribute(runtime.GetAtomizedName(209), runtime.GetAtomizedName(1))) {
                tail4.AddClone(navigator4);
                tail4 = attributes4;
            }
            b(callRuntime4, attributes4);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime5 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes5);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail5 = attributes5;
            System.Xml.XPath.XPathNavigator navigator5 = default(System.Xml.XPath.XPathNavigator);
            navigator5 = SyncToNavigator(navigator5, context);
            // Index 110 comes after 209 and before 210, so the call order follows the code and not
            // the size of the indices. Sorting these blocks by number would change the order in
            // which b and c are called.
            if (navigator5.MoveToAttribute(runtime.GetAtomizedName(110), runtime.GetAtomizedName(1))) {
                tail5.AddClone(navigator5);
                tail5 = attributes5;
            }
            b(callRuntime5, attributes5);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime6 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes6 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes6 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes6);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail6 = attributes6;
            System.Xml.XPath.XPathNavigator navigator6 = default(System.Xml.XPath.XPathNavigator);
            navigator6 = SyncToNavigator(navigator6, context);
            // From this block on, the helper depends on the name. The attribute for index 210 goes
            // to c, and so do those for 190, 211 and 213.
            if (navigator6.MoveToAttribute(runtime.GetAtomizedName(210), runtime.GetAtomizedName(1))) {
                tail6.AddClone(navigator6);
                tail6 = attributes6;
            }
            // This is bm's first call to c. It receives the same kind of argument as b: a fresh
            // sequence with zero or one cloned attribute from the context element.
            c(callRuntime6, attributes6);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime7 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes7 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes7 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes7);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail7 = attributes7;
            System.Xml.XPath.XPathNavigator navigator7 = default(System.Xml.XPath.XPathNavigator);
            navigator7 = SyncToNavigator(navigator7, context);
            // Index 190 falls between 210 and 211 in code order. This is a second place where the
            // sequence of calls does not follow the numeric order of the indices.
            if (navigator7.MoveToAttribute(runtime.GetAtomizedName(190), runtime.GetAtomizedName(1))) {
                tail7.AddClone(navigator7);
                tail7 = attributes7;
            }
            c(callRuntime7, attributes7);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime8 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes8 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes8 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes8);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail8 = attributes8;
            System.Xml.XPath.XPathNavigator navigator8 = default(System.Xml.XPath.XPathNavigator);
            navigator8 = SyncToNavigator(navigator8, context);
            if (navigator8.MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1))) {
                tail8.AddClone(navigator8);
                tail8 = attributes8;
            }
            // This is the third call to c in a row (210, 190, 211). The next block, for 212,
            // returns to b.
            c(callRuntime8, attributes8);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime9 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes9 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes9 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes9);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail9 = attributes9;
            System.Xml.XPath.XPathNavigator navigator9 = default(System.Xml.XPath.XPathNavigator);
            navigator9 = SyncToNavigator(navigator9, context);
            if (navigator9.MoveToAttribute(runtime.GetAtomizedName(212), runtime.GetAtomizedName(1))) {
                tail9.AddClone(navigator9);
                tail9 = attributes9;
            }
            // The attribute for index 212 goes to b, between the c calls for 211 and 213. The
            // helper is chosen per name, not per run of blocks.
            b(callRuntime9, attributes9);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime10 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes10 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes10 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes10);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail10 = attributes10;
            System.Xml.XPath.XPathNavigator navigator10 = default(System.Xml.XPath.XPathNavigator);
            navigator10 = SyncToNavigator(navigator10, context);
            if (navigator10.MoveToAttribute(runtime.GetAtomizedName(213), runtime.GetAtomizedName(1))) {
                tail10.AddClone(navigator10);
                tail10 = attributes10;
            }
            // This is bm's last call to c. Every remaining lookup in this method goes to b.
            c(callRuntime10, attributes10);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime11 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes11 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes11 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes11);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail11 = attributes11;
            System.Xml.XPath.XPathNavigator navigator11 = default(System.Xml.XPath.XPathNavigator);
            navigator11 = SyncToNavigator(navigator11, context);
            if (navigator11.MoveToAttribute(runtime.GetAtomizedName(214), runtime.GetAtomizedName(1))) {
                tail11.AddClone(navigator11);
                tail11 = attributes11;
            }
            // Index 214 is the last name that bm shares with bo. The five lookups after it (219,
            // 215, 216, 217, 218) appear only in bm, though 216 is also looked up in bp.
            b(callRuntime11, attributes11);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime12 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes12 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes12 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes12);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail12 = attributes12;
            System.Xml.XPath.XPathNavigator navigator12 = default(System.Xml.XPath.XPathNavigator);
            navigator12 = SyncToNavigator(navigator12, context);
            // Index 219 is looked up before 215 through 218, so its call to b comes before theirs.
            if (navigator12.MoveToAttribute(runtime.GetAtomizedName(219), runtime.GetAtomizedName(1))) {
                tail12.AddClone(navigator12);
                tail12 = attributes12;
            }
            b(callRuntime12, attributes12);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime13 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes13 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes13 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes13);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail13 = attributes13;
            System.Xml.XPath.XPathNavigator navigator13 = default(System.Xml.XPath.XPathNavigator);
            navigator13 = SyncToNavigator(navigator13, context);
            if (navigator13.MoveToAttribute(runtime.GetAtomizedName(215), runtime.GetAtomizedName(1))) {
                tail13.AddClone(navigator13);
                tail13 = attributes13;
            }
            b(callRuntime13, attributes13);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime14 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes14 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes14 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes14);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail14 = attributes14;
            System.Xml.XPath.XPathNavigator navigator14 = default(System.Xml.XPath.XPathNavigator);
            navigator14 = SyncToNavigator(navigator14, context);
            // Name index 216 is also the third lookup in bp, and both methods send it to b.
            if (navigator14.MoveToAttribute(runtime.GetAtomizedName(216), runtime.GetAtomizedName(1))) {
                tail14.AddClone(navigator14);
                tail14 = attributes14;
            }
            b(callRuntime14, attributes14);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime15 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes15 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes15 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes15);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail15 = attributes15;
            System.Xml.XPath.XPathNavigator navigator15 = default(System.Xml.XPath.XPathNavigator);
            navigator15 = SyncToNavigator(navigator15, context);
            if (navigator15.MoveToAttribute(runtime.GetAtomizedName(217), runtime.GetAtomizedName(1))) {
                tail15.AddClone(navigator15);
                tail15 = attributes15;
            }
            b(callRuntime15, attributes15);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime16 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes16 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes16 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes16);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail16 = attributes16;
            System.Xml.XPath.XPathNavigator navigator16 = default(System.Xml.XPath.XPathNavigator);
            navigator16 = SyncToNavigator(navigator16, context);
            if (navigator16.MoveToAttribute(runtime.GetAtomizedName(218), runtime.GetAtomizedName(1))) {
                tail16.AddClone(navigator16);
                tail16 = attributes16;
            }
            // This is the sixteenth and last call. bm returns nothing, and none of its sequences
            // are used after the call they were built for.
            b(callRuntime16, attributes16);
        }

        /// <summary>
        /// Looks up three attributes, with name indices 34, 220 and 221, each passed to b. It then
        /// calls ib once for each child element of context that matches either of two element
        /// names, both in namespace index 223. The attribute calls all happen before any ib call.
        /// </summary>
        private static void bn(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime1 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail1 = attributes1;
            System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
            navigator1 = SyncToNavigator(navigator1, context);
            // Index 34 is also the first lookup in bq, and both methods pass it to b.
            if (navigator1.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
                tail1.AddClone(navigator1);
                tail1 = attributes1;
            }
            b(callRuntime1, attributes1);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime2 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail2 = attributes2;
            System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
            navigator2 = SyncToNavigator(navigator2, context);
            // The lookup for index 220 is the second attribute lookup in bn. If the attribute is
            // missing, b still receives an empty sequence.
            if (navigator2.MoveToAttribute(runtime.GetAtomizedName(220), runtime.GetAtomizedName(1))) {
                tail2.AddClone(navigator2);
                tail2 = attributes2;
            }
            b(callRuntime2, attributes2);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime3 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail3 = attributes3;
            System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
            navigator3 = SyncToNavigator(navigator3, context);
            if (navigator3.MoveToAttribute(runtime.GetAtomizedName(221), runtime.GetAtomizedName(1))) {
                tail3.AddClone(navigator3);
                tail3 = attributes3;
            }
            // This is the last attribute call in bn. Every attribute call finishes before the
            // child-element loops start, so calls to b for this element always come before calls
            // to ib for its children.
            b(callRuntime3, attributes3);
            // ElementContentIterator is a struct, so default gives zeroed storage and Create then
            // sets it up in place from the context, a local name index (222) and a namespace index
            // (223). The child namespace index differs from index 1, which the attribute lookups
            // use.
            System.Xml.Xsl.Runtime.ElementContentIterator children1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            children1.Create(context, runtime.GetAtomizedName(222), runtime.GetAtomizedName(223));
            // Each successful MoveNext moves to the next matching child element in document order
            // and exposes it as Current, which goes straight to ib. If there are no matches, the
            // loop body never runs and ib is not called.
            while (children1.MoveNext()) {
                ib(runtime, children1.Current);
            }
            // The second iterator starts only after the first is used up, so it is a separate pass
            // over the children for name index 192. For example, with children A (222), B (192)
            // and C (222), ib is called with A, then C, then B.
            System.Xml.Xsl.Runtime.ElementContentIterator children2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            children2.Create(context, runtime.GetAtomizedName(192), runtime.GetAtomizedName(223));
            // This loop calls ib once per child matching name index 192 in namespace index 223. It
            // reuses nothing from the first loop apart from runtime and context.
            while (children2.MoveNext()) {
                ib(runtime, children2.Current);
            }
        }

        /// <summary>
        /// Makes nine lookups that match bm's third through eleventh blocks in name index, order
        /// and helper: 208, 209 and 110 go to b; 210, 190 and 211 go to c; 212 goes to b; 213 goes
        /// to c; 214 goes to b. A change to one of these lists that is not made to the other will
        /// make the two methods treat the same names differently.
        /// </summary>
        private static void bo(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime1 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail1 = attributes1;
            System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
            navigator1 = SyncToNavigator(navigator1, context);
            // Index 208 is bo's first lookup. In bm, the same name is the third lookup.
            if (navigator1.MoveToAttribute(runtime.GetAtomizedName(208), runtime.GetAtomizedName(1))) {
                tail1.AddClone(navigator1);
                tail1 = attributes1;
            }
            b(callRuntime1, attributes1);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime2 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail2 = attributes2;
            System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
            navigator2 = SyncToNavigator(navigator2, context);
            if (navigator2.MoveToAttribute(runtime.GetAtomizedName(209), runtime.GetAtomizedName(1))) {
                tail2.AddClone(navigator2);
                tail2 = attributes2;
            }
            b(callRuntime2, attributes2);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime3 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail3 = attributes3;
            System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
            navigator3 = SyncToNavigator(navigator3, context);
            // Index 110 goes to b here, just as it does in bm, between 209 and 210.
            if (navigator3.MoveToAttribute(runtime.GetAtomizedName(110), runtime.GetAtomizedName(1))) {
                tail3.AddClone(navigator3);
                tail3 = attributes3;
            }
            b(callRuntime3, attributes3);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime4 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes4);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail4 = attributes4;
            System.Xml.XPath.XPathNavigator navigator4 = default(System.Xml.XPath.XPathNavigator);
            navigator4 = SyncToNavigator(navigator4, context);
            // Index 210 starts three consecutive calls to c (210, 190, 211), the same pattern that
            // bm uses for these names.
            if (navigator4.MoveToAttribute(runtime.GetAtomizedName(210), runtime.GetAtomizedName(1))) {
                tail4.AddClone(navigator4);
                tail4 = attributes4;
            }
            c(callRuntime4, attributes4);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime5 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes5);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail5 = attributes5;
            System.Xml.XPath.XPathNavigator navigator5 = default(System.Xml.XPath.XPathNavigator);
            navigator5 = SyncToNavigator(navigator5, context);
            if (navigator5.MoveToAttribute(runtime.GetAtomizedName(190), runtime.GetAtomizedName(1))) {
                tail5.AddClone(navigator5);
                tail5 = attributes5;
            }
            c(callRuntime5, attributes5);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime6 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes6 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes6 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes6);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail6 = attributes6;
            System.Xml.XPath.XPathNavigator navigator6 = default(System.Xml.XPath.XPathNavigator);
            navigator6 = SyncToNavigator(navigator6, context);
            if (navigator6.MoveToAttribute(runtime.GetAtomizedName(211), runtime.GetAtomizedName(1))) {
                tail6.AddClone(navigator6);
                tail6 = attributes6;
            }
            // The third c call for index 211 ends the run of c calls. The lookup for 212 then goes
            // back to b.
            c(callRuntime6, attributes6);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime7 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes7 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes7 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes7);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail7 = attributes7;
            System.Xml.XPath.XPathNavigator navigator7 = default(System.Xml.XPath.XPathNavigator);
            navigator7 = SyncToNavigator(navigator7, context);
            if (navigator7.MoveToAttribute(runtime.GetAtomizedName(212), runtime.GetAtomizedName(1))) {
                tail7.AddClone(navigator7);
                tail7 = attributes7;
            }
            b(callRuntime7, attributes7);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime8 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes8 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes8 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes8);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail8 = attributes8;
            System.Xml.XPath.XPathNavigator navigator8 = default(System.Xml.XPath.XPathNavigator);
            navigator8 = SyncToNavigator(navigator8, context);
            if (navigator8.MoveToAttribute(runtime.GetAtomizedName(213), runtime.GetAtomizedName(1))) {
                tail8.AddClone(navigator8);
                tail8 = attributes8;
            }
            // Index 213 goes to c here, as it does in bm. It is the only c call that comes after
            // the run of three.
            c(callRuntime8, attributes8);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime9 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes9 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes9 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes9);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail9 = attributes9;
            System.Xml.XPath.XPathNavigator navigator9 = default(System.Xml.XPath.XPathNavigator);
            navigator9 = SyncToNavigator(navigator9, context);
            if (navigator9.MoveToAttribute(runtime.GetAtomizedName(214), runtime.GetAtomizedName(1))) {
                tail9.AddClone(navigator9);
                tail9 = attributes9;
            }
            // The final lookup, for index 214, goes to b. bo stops here, without the five further
            // lookups that bm makes after this name.
            b(callRuntime9, attributes9);
        }

        /// <summary>
        /// Makes three lookups, for name indices 224, 225 and 216, in that order, and passes each
        /// one to b. It has no c calls and no child-element loops.
        /// </summary>
        private static void bp(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime1 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail1 = attributes1;
            System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
            navigator1 = SyncToNavigator(navigator1, context);
            // Indices 224 and 225 appear only in bp. For each of them, an absent attribute
            // produces an empty sequence, and b is still called.
            if (navigator1.MoveToAttribute(runtime.GetAtomizedName(224), runtime.GetAtomizedName(1))) {
                tail1.AddClone(navigator1);
                tail1 = attributes1;
            }
            b(callRuntime1, attributes1);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime2 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail2 = attributes2;
            System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
            navigator2 = SyncToNavigator(navigator2, context);
            if (navigator2.MoveToAttribute(runtime.GetAtomizedName(225), runtime.GetAtomizedName(1))) {
                tail2.AddClone(navigator2);
                tail2 = attributes2;
            }
            b(callRuntime2, attributes2);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime3 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail3 = attributes3;
            System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
            navigator3 = SyncToNavigator(navigator3, context);
            // Index 216 is the one name that bp shares with bm, and both send it to b. Only the
            // position differs: third here and fourteenth in bm.
            if (navigator3.MoveToAttribute(runtime.GetAtomizedName(216), runtime.GetAtomizedName(1))) {
                tail3.AddClone(navigator3);
                tail3 = attributes3;
            }
            b(callRuntime3, attributes3);
        }

        /// <summary>
        /// Makes nine lookups for name indices 34, 226, 227, 228, 229, 162, 163, 230 and 231, in
        /// that order. Indices 227, 229, 162 and 163 go to c and the other five go to b.
        /// </summary>
        private static void bq(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime1 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes1);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail1 = attributes1;
            System.Xml.XPath.XPathNavigator navigator1 = default(System.Xml.XPath.XPathNavigator);
            navigator1 = SyncToNavigator(navigator1, context);
            // Index 34 is shared with bn's first lookup. Both methods send it to b before looking
            // up anything else.
            if (navigator1.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
                tail1.AddClone(navigator1);
                tail1 = attributes1;
            }
            b(callRuntime1, attributes1);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime2 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes2);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail2 = attributes2;
            System.Xml.XPath.XPathNavigator navigator2 = default(System.Xml.XPath.XPathNavigator);
            navigator2 = SyncToNavigator(navigator2, context);
            if (navigator2.MoveToAttribute(runtime.GetAtomizedName(226), runtime.GetAtomizedName(1))) {
                tail2.AddClone(navigator2);
                tail2 = attributes2;
            }
            b(callRuntime2, attributes2);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime3 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes3);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail3 = attributes3;
            System.Xml.XPath.XPathNavigator navigator3 = default(System.Xml.XPath.XPathNavigator);
            navigator3 = SyncToNavigator(navigator3, context);
            // The attribute for index 227 goes to c, sitting between two b calls (226 and 228). bq
            // switches helpers more often than the other methods do.
            if (navigator3.MoveToAttribute(runtime.GetAtomizedName(227), runtime.GetAtomizedName(1))) {
                tail3.AddClone(navigator3);
                tail3 = attributes3;
            }
            c(callRuntime3, attributes3);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime4 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes4);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail4 = attributes4;
            System.Xml.XPath.XPathNavigator navigator4 = default(System.Xml.XPath.XPathNavigator);
            navigator4 = SyncToNavigator(navigator4, context);
            if (navigator4.MoveToAttribute(runtime.GetAtomizedName(228), runtime.GetAtomizedName(1))) {
                tail4.AddClone(navigator4);
                tail4 = attributes4;
            }
            b(callRuntime4, attributes4);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime5 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes5);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail5 = attributes5;
            System.Xml.XPath.XPathNavigator navigator5 = default(System.Xml.XPath.XPathNavigator);
            navigator5 = SyncToNavigator(navigator5, context);
            // Index 229 goes to c and starts a run of three c calls in a row, with 162 and 163
            // after it.
            if (navigator5.MoveToAttribute(runtime.GetAtomizedName(229), runtime.GetAtomizedName(1))) {
                tail5.AddClone(navigator5);
                tail5 = attributes5;
            }
            c(callRuntime5, attributes5);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime6 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes6 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes6 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes6);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail6 = attributes6;
            System.Xml.XPath.XPathNavigator navigator6 = default(System.Xml.XPath.XPathNavigator);
            navigator6 = SyncToNavigator(navigator6, context);
            // Index 162 is lower than the indices before it. As in bm, the call order comes from
            // the code and not from the size of the indices.
            if (navigator6.MoveToAttribute(runtime.GetAtomizedName(162), runtime.GetAtomizedName(1))) {
                tail6.AddClone(navigator6);
                tail6 = attributes6;
            }
            c(callRuntime6, attributes6);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime7 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes7 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes7 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes7);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail7 = attributes7;
            System.Xml.XPath.XPathNavigator navigator7 = default(System.Xml.XPath.XPathNavigator);
            navigator7 = SyncToNavigator(navigator7, context);
            // The lookup for index 163 is bq's last call to c. The next two lookups, for 230 and
            // 231, go to b.
            if (navigator7.MoveToAttribute(runtime.GetAtomizedName(163), runtime.GetAtomizedName(1))) {
                tail7.AddClone(navigator7);
                tail7 = attributes7;
            }
            c(callRuntime7, attributes7);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime8 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes8 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes8 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes8);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail8 = attributes8;
            System.Xml.XPath.XPathNavigator navigator8 = default(System.Xml.XPath.XPathNavigator);
            navigator8 = SyncToNavigator(navigator8, context);
            // The attribute for index 230 goes to b. Like the other blocks, it starts from a new
            // navigator obtained from the context, so the earlier lookups do not affect where it
            // looks.
            if (navigator8.MoveToAttribute(runtime.GetAtomizedName(230), runtime.GetAtomizedName(1))) {
                tail8.AddClone(navigator8);
                tail8 = attributes8;
            }
            b(callRuntime8, attributes8);
            System.Xml.Xsl.Runtime.XmlQueryRuntime callRuntime9 = runtime;
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence attributes9 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            attributes9 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(attributes9);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence tail9 = attributes9;
            System.Xml.XPath.XPathNavigator navigator9 = default(System.Xml.XPath.XPathNavigator);
            navigator9 = SyncToNavigator(navigator9, context);
            if (navigator9.MoveToAttribute(runtime.GetAtomizedName(231), runtime.GetAtomizedName(1))) {
                tail9.AddClone(navigator9);
                tail9 = attributes9;
            }
            // This is the ninth and last call in bq, passing the attribute for index 231 to b.
            // Nothing is returned, and the sequence is not used after this call.
            b(callRuntime9, attributes9);
        }
    }
}

#pragma warning restore 1591
