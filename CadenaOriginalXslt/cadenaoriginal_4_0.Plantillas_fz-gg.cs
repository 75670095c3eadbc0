[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Xsl.XslCompiledTransform", "4.0.0.0")]
public static partial class cadenaoriginal_4_0 {
    
    private static void fz(System.Xml.Xsl.Runtime.XmlQueryRuntime queryRuntime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = queryRuntime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = null;
        sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp = sequence;
        System.Xml.XPath.XPathNavigator navigator = null;
        navigator = SyncToNavigator(navigator, contextNode);
        if (navigator.MoveToAttribute(queryRuntime.GetAtomizedName(299), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp.AddClone(navigator);
            sequence_vx_temp = sequence;
        }
        b(runtime, sequence);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_0 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_0 = null;
        sequence_0 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_0);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_0 = sequence_0;
        System.Xml.XPath.XPathNavigator navigator_0 = null;
        navigator_0 = SyncToNavigator(navigator_0, contextNode);
        if (navigator_0.MoveToAttribute(queryRuntime.GetAtomizedName(402), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_0.AddClone(navigator_0);
            sequence_vx_temp_0 = sequence_0;
        }
        b(runtime_0, sequence_0);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_1 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_1 = null;
        sequence_1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_1 = sequence_1;
        System.Xml.XPath.XPathNavigator navigator_1 = null;
        navigator_1 = SyncToNavigator(navigator_1, contextNode);
        if (navigator_1.MoveToAttribute(queryRuntime.GetAtomizedName(403), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_1.AddClone(navigator_1);
            sequence_vx_temp_1 = sequence_1;
        }
        b(runtime_1, sequence_1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_2 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_2 = null;
        sequence_2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_2 = sequence_2;
        System.Xml.XPath.XPathNavigator navigator_2 = null;
        navigator_2 = SyncToNavigator(navigator_2, contextNode);
        if (navigator_2.MoveToAttribute(queryRuntime.GetAtomizedName(404), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_2.AddClone(navigator_2);
            sequence_vx_temp_2 = sequence_2;
        }
        c(runtime_2, sequence_2);
    }
    
    private static void ga(System.Xml.Xsl.Runtime.XmlQueryRuntime queryRuntime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = queryRuntime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = null;
        sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp = sequence;
        System.Xml.XPath.XPathNavigator navigator = null;
        navigator = SyncToNavigator(navigator, contextNode);
        if (navigator.MoveToAttribute(queryRuntime.GetAtomizedName(405), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp.AddClone(navigator);
            sequence_vx_temp = sequence;
        }
        b(runtime, sequence);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_0 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_0 = null;
        sequence_0 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_0);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_0 = sequence_0;
        System.Xml.XPath.XPathNavigator navigator_0 = null;
        navigator_0 = SyncToNavigator(navigator_0, contextNode);
        if (navigator_0.MoveToAttribute(queryRuntime.GetAtomizedName(406), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_0.AddClone(navigator_0);
            sequence_vx_temp_0 = sequence_0;
        }
        b(runtime_0, sequence_0);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_1 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_1 = null;
        sequence_1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_1 = sequence_1;
        System.Xml.XPath.XPathNavigator navigator_1 = null;
        navigator_1 = SyncToNavigator(navigator_1, contextNode);
        if (navigator_1.MoveToAttribute(queryRuntime.GetAtomizedName(407), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_1.AddClone(navigator_1);
            sequence_vx_temp_1 = sequence_1;
        }
        b(runtime_1, sequence_1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_2 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_2 = null;
        sequence_2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_2 = sequence_2;
        System.Xml.XPath.XPathNavigator navigator_2 = null;
        navigator_2 = SyncToNavigator(navigator_2, contextNode);
        if (navigator_2.MoveToAttribute(queryRuntime.GetAtomizedName(408), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_2.AddClone(navigator_2);
            sequence_vx_temp_2 = sequence_2;
        }
        b(runtime_2, sequence_2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_3 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_3 = null;
        sequence_3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_3 = sequence_3;
        System.Xml.XPath.XPathNavigator navigator_3 = null;
        navigator_3 = SyncToNavigator(navigator_3, contextNode);
        if (navigator_3.MoveToAttribute(queryRuntime.GetAtomizedName(409), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_3.AddClone(navigator_3);
            sequence_vx_temp_3 = sequence_3;
        }
        c(runtime_3, sequence_3);
    }
    
    private static void gb(System.Xml.Xsl.Runtime.XmlQueryRuntime queryRuntime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = queryRuntime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = null;
        sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp = sequence;
        System.Xml.XPath.XPathNavigator navigator = null;
        navigator = SyncToNavigator(navigator, contextNode);
        if (navigator.MoveToAttribute(queryRuntime.GetAtomizedName(410), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp.AddClone(navigator);
            sequence_vx_temp = sequence;
        }
        b(runtime, sequence);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_0 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_0 = null;
        sequence_0 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_0);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_0 = sequence_0;
        System.Xml.XPath.XPathNavigator navigator_0 = null;
        navigator_0 = SyncToNavigator(navigator_0, contextNode);
        if (navigator_0.MoveToAttribute(queryRuntime.GetAtomizedName(411), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_0.AddClone(navigator_0);
            sequence_vx_temp_0 = sequence_0;
        }
        b(runtime_0, sequence_0);
        System.Xml.Xsl.Runtime.ElementContentIterator iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        iterator.Create(contextNode, queryRuntime.GetAtomizedName(412), queryRuntime.GetAtomizedName(548));
        while (iterator.MoveNext()) {
            ib(queryRuntime, iterator.Current);
        }
        System.Xml.Xsl.Runtime.ElementContentIterator iterator_0 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        iterator_0.Create(contextNode, queryRuntime.GetAtomizedName(413), queryRuntime.GetAtomizedName(548));
        while (iterator_0.MoveNext()) {
            ib(queryRuntime, iterator_0.Current);
        }
        System.Xml.Xsl.Runtime.ElementContentIterator iterator_1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        iterator_1.Create(contextNode, queryRuntime.GetAtomizedName(414), queryRuntime.GetAtomizedName(548));
        while (iterator_1.MoveNext()) {
            ib(queryRuntime, iterator_1.Current);
        }
    }
    
    private static void gc(System.Xml.Xsl.Runtime.XmlQueryRuntime queryRuntime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = queryRuntime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = null;
        sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp = sequence;
        System.Xml.XPath.XPathNavigator navigator = null;
        navigator = SyncToNavigator(navigator, contextNode);
        if (navigator.MoveToAttribute(queryRuntime.GetAtomizedName(415), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp.AddClone(navigator);
            sequence_vx_temp = sequence;
        }
        b(runtime, sequence);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_0 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_0 = null;
        sequence_0 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_0);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_0 = sequence_0;
        System.Xml.XPath.XPathNavigator navigator_0 = null;
        navigator_0 = SyncToNavigator(navigator_0, contextNode);
        if (navigator_0.MoveToAttribute(queryRuntime.GetAtomizedName(542), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_0.AddClone(navigator_0);
            sequence_vx_temp_0 = sequence_0;
        }
        b(runtime_0, sequence_0);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_1 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_1 = null;
        sequence_1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_1 = sequence_1;
        System.Xml.XPath.XPathNavigator navigator_1 = null;
        navigator_1 = SyncToNavigator(navigator_1, contextNode);
        if (navigator_1.MoveToAttribute(queryRuntime.GetAtomizedName(416), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_1.AddClone(navigator_1);
            sequence_vx_temp_1 = sequence_1;
        }
        b(runtime_1, sequence_1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_2 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_2 = null;
        sequence_2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_2 = sequence_2;
        System.Xml.XPath.XPathNavigator navigator_2 = null;
        navigator_2 = SyncToNavigator(navigator_2, contextNode);
        if (navigator_2.MoveToAttribute(queryRuntime.GetAtomizedName(417), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_2.AddClone(navigator_2);
            sequence_vx_temp_2 = sequence_2;
        }
        b(runtime_2, sequence_2);
    }
    
    private static void gd(System.Xml.Xsl.Runtime.XmlQueryRuntime queryRuntime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = queryRuntime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = null;
        sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp = sequence;
        System.Xml.XPath.XPathNavigator navigator = null;
        navigator = SyncToNavigator(navigator, contextNode);
        if (navigator.MoveToAttribute(queryRuntime.GetAtomizedName(418), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp.AddClone(navigator);
            sequence_vx_temp = sequence;
        }
        b(runtime, sequence);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_0 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_0 = null;
        sequence_0 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_0);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_0 = sequence_0;
        System.Xml.XPath.XPathNavigator navigator_0 = null;
        navigator_0 = SyncToNavigator(navigator_0, contextNode);
        if (navigator_0.MoveToAttribute(queryRuntime.GetAtomizedName(419), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_0.AddClone(navigator_0);
            sequence_vx_temp_0 = sequence_0;
        }
        b(runtime_0, sequence_0);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_1 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_1 = null;
        sequence_1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_1 = sequence_1;
        System.Xml.XPath.XPathNavigator navigator_1 = null;
        navigator_1 = SyncToNavigator(navigator_1, contextNode);
        if (navigator_1.MoveToAttribute(queryRuntime.GetAtomizedName(420), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_1.AddClone(navigator_1);
            sequence_vx_temp_1 = sequence_1;
        }
        c(runtime_1, sequence_1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_2 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_2 = null;
        sequence_2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_2 = sequence_2;
        System.Xml.XPath.XPathNavigator navigator_2 = null;
        navigator_2 = SyncToNavigator(navigator_2, contextNode);
        if (navigator_2.MoveToAttribute(queryRuntime.GetAtomizedName(421), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_2.AddClone(navigator_2);
            sequence_vx_temp_2 = sequence_2;
        }
        c(runtime_2, sequence_2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_3 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_3 = null;
        sequence_3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_3 = sequence_3;
        System.Xml.XPath.XPathNavigator navigator_3 = null;
        navigator_3 = SyncToNavigator(navigator_3, contextNode);
        if (navigator_3.MoveToAttribute(queryRuntime.GetAtomizedName(422), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_3.AddClone(navigator_3);
            sequence_vx_temp_3 = sequence_3;
        }
        c(runtime_3, sequence_3);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_4 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_4 = null;
        sequence_4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_4);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_4 = sequence_4;
        System.Xml.XPath.XPathNavigator navigator_4 = null;
        navigator_4 = SyncToNavigator(navigator_4, contextNode);
        if (navigator_4.MoveToAttribute(queryRuntime.GetAtomizedName(423), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_4.AddClone(navigator_4);
            sequence_vx_temp_4 = sequence_4;
        }
        c(runtime_4, sequence_4);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_5 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_5 = null;
        sequence_5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_5);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_5 = sequence_5;
        System.Xml.XPath.XPathNavigator navigator_5 = null;
        navigator_5 = SyncToNavigator(navigator_5, contextNode);
        if (navigator_5.MoveToAttribute(queryRuntime.GetAtomizedName(424), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_5.AddClone(navigator_5);
            sequence_vx_temp_5 = sequence_5;
        }
        c(runtime_5, sequence_5);
    }
    
    private static void ge(System.Xml.Xsl.Runtime.XmlQueryRuntime queryRuntime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = queryRuntime.Output;
        System.Xml.Xsl.Runtime.ElementContentIterator iterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        iterator.Create(contextNode, queryRuntime.GetAtomizedName(425), queryRuntime.GetAtomizedName(548));
        while (iterator.MoveNext()) {
            ib(queryRuntime, iterator.Current);
        }
    }
    
    private static void gf(System.Xml.Xsl.Runtime.XmlQueryRuntime queryRuntime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = queryRuntime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = null;
        sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp = sequence;
        System.Xml.XPath.XPathNavigator navigator = null;
        navigator = SyncToNavigator(navigator, contextNode);
        if (navigator.MoveToAttribute(queryRuntime.GetAtomizedName(426), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp.AddClone(navigator);
            sequence_vx_temp = sequence;
        }
        b(runtime, sequence);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_0 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_0 = null;
        sequence_0 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_0);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_0 = sequence_0;
        System.Xml.XPath.XPathNavigator navigator_0 = null;
        navigator_0 = SyncToNavigator(navigator_0, contextNode);
        if (navigator_0.MoveToAttribute(queryRuntime.GetAtomizedName(22), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_0.AddClone(navigator_0);
            sequence_vx_temp_0 = sequence_0;
        }
        b(runtime_0, sequence_0);
    }
    
    private static void gg(System.Xml.Xsl.Runtime.XmlQueryRuntime queryRuntime, System.Xml.XPath.XPathNavigator contextNode) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = queryRuntime.Output;
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence = null;
        sequence = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp = sequence;
        System.Xml.XPath.XPathNavigator navigator = null;
        navigator = SyncToNavigator(navigator, contextNode);
        if (navigator.MoveToAttribute(queryRuntime.GetAtomizedName(410), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp.AddClone(navigator);
            sequence_vx_temp = sequence;
        }
        c(runtime, sequence);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_0 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_0 = null;
        sequence_0 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_0);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_0 = sequence_0;
        System.Xml.XPath.XPathNavigator navigator_0 = null;
        navigator_0 = SyncToNavigator(navigator_0, contextNode);
        if (navigator_0.MoveToAttribute(queryRuntime.GetAtomizedName(411), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_0.AddClone(navigator_0);
            sequence_vx_temp_0 = sequence_0;
        }
        c(runtime_0, sequence_0);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_1 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_1 = null;
        sequence_1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_1);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_1 = sequence_1;
        System.Xml.XPath.XPathNavigator navigator_1 = null;
        navigator_1 = SyncToNavigator(navigator_1, contextNode);
        if (navigator_1.MoveToAttribute(queryRuntime.GetAtomizedName(427), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_1.AddClone(navigator_1);
            sequence_vx_temp_1 = sequence_1;
        }
        c(runtime_1, sequence_1);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_2 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_2 = null;
        sequence_2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_2);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_2 = sequence_2;
        System.Xml.XPath.XPathNavigator navigator_2 = null;
        navigator_2 = SyncToNavigator(navigator_2, contextNode);
        if (navigator_2.MoveToAttribute(queryRuntime.GetAtomizedName(428), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_2.AddClone(navigator_2);
            sequence_vx_temp_2 = sequence_2;
        }
        c(runtime_2, sequence_2);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_3 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_3 = null;
        sequence_3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_3);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_3 = sequence_3;
        System.Xml.XPath.XPathNavigator navigator_3 = null;
        navigator_3 = SyncToNavigator(navigator_3, contextNode);
        if (navigator_3.MoveToAttribute(queryRuntime.GetAtomizedName(429), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_3.AddClone(navigator_3);
            sequence_vx_temp_3 = sequence_3;
        }
        b(runtime_3, sequence_3);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_4 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_4 = null;
        sequence_4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_4);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_4 = sequence_4;
        System.Xml.XPath.XPathNavigator navigator_4 = null;
        navigator_4 = SyncToNavigator(navigator_4, contextNode);
        if (navigator_4.MoveToAttribute(queryRuntime.GetAtomizedName(430), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_4.AddClone(navigator_4);
            sequence_vx_temp_4 = sequence_4;
        }
        b(runtime_4, sequence_4);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_5 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_5 = null;
        sequence_5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_5);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_5 = sequence_5;
        System.Xml.XPath.XPathNavigator navigator_5 = null;
        navigator_5 = SyncToNavigator(navigator_5, contextNode);
        if (navigator_5.MoveToAttribute(queryRuntime.GetAtomizedName(431), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_5.AddClone(navigator_5);
            sequence_vx_temp_5 = sequence_5;
        }
        b(runtime_5, sequence_5);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_6 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_6 = null;
        sequence_6 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_6);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_6 = sequence_6;
        System.Xml.XPath.XPathNavigator navigator_6 = null;
        navigator_6 = SyncToNavigator(navigator_6, contextNode);
        if (navigator_6.MoveToAttribute(queryRuntime.GetAtomizedName(432), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_6.AddClone(navigator_6);
            sequence_vx_temp_6 = sequence_6;
        }
        c(runtime_6, sequence_6);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_7 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_7 = null;
        sequence_7 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_7);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_7 = sequence_7;
        System.Xml.XPath.XPathNavigator navigator_7 = null;
        navigator_7 = SyncToNavigator(navigator_7, contextNode);
        if (navigator_7.MoveToAttribute(queryRuntime.GetAtomizedName(433), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_7.AddClone(navigator_7);
            sequence_vx_temp_7 = sequence_7;
        }
        c(runtime_7, sequence_7);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_8 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_8 = null;
        sequence_8 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_8);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_8 = sequence_8;
        System.Xml.XPath.XPathNavigator navigator_8 = null;
        navigator_8 = SyncToNavigator(navigator_8, contextNode);
        if (navigator_8.MoveToAttribute(queryRuntime.GetAtomizedName(434), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_8.AddClone(navigator_8);
            sequence_vx_temp_8 = sequence_8;
        }
        b(runtime_8, sequence_8);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_9 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_9 = null;
        sequence_9 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_9);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_9 = sequence_9;
        System.Xml.XPath.XPathNavigator navigator_9 = null;
        navigator_9 = SyncToNavigator(navigator_9, contextNode);
        if (navigator_9.MoveToAttribute(queryRuntime.GetAtomizedName(435), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_9.AddClone(navigator_9);
            sequence_vx_temp_9 = sequence_9;
        }
        b(runtime_9, sequence_9);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_10 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_10 = null;
        sequence_10 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_10);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_10 = sequence_10;
        System.Xml.XPath.XPathNavigator navigator_10 = null;
        navigator_10 = SyncToNavigator(navigator_10, contextNode);
        if (navigator_10.MoveToAttribute(queryRuntime.GetAtomizedName(436), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_10.AddClone(navigator_10);
            sequence_vx_temp_10 = sequence_10;
        }
        b(runtime_10, sequence_10);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_11 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_11 = null;
        sequence_11 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_11);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_11 = sequence_11;
        System.Xml.XPath.XPathNavigator navigator_11 = null;
        navigator_11 = SyncToNavigator(navigator_11, contextNode);
        if (navigator_11.MoveToAttribute(queryRuntime.GetAtomizedName(438), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_11.AddClone(navigator_11);
            sequence_vx_temp_11 = sequence_11;
        }
        c(runtime_11, sequence_11);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_12 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_12 = null;
        sequence_12 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_12);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_12 = sequence_12;
        System.Xml.XPath.XPathNavigator navigator_12 = null;
        navigator_12 = SyncToNavigator(navigator_12, contextNode);
        if (navigator_12.MoveToAttribute(queryRuntime.GetAtomizedName(439), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_12.AddClone(navigator_12);
            sequence_vx_temp_12 = sequence_12;
        }
        c(runtime_12, sequence_12);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_13 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_13 = null;
        sequence_13 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_13);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_13 = sequence_13;
        System.Xml.XPath.XPathNavigator navigator_13 = null;
        navigator_13 = SyncToNavigator(navigator_13, contextNode);
        if (navigator_13.MoveToAttribute(queryRuntime.GetAtomizedName(440), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_13.AddClone(navigator_13);
            sequence_vx_temp_13 = sequence_13;
        }
        c(runtime_13, sequence_13);
        System.Xml.Xsl.Runtime.XmlQueryRuntime runtime_14 = queryRuntime;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_14 = null;
        sequence_14 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sequence_14);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sequence_vx_temp_14 = sequence_14;
        System.Xml.XPath.XPathNavigator navigator_14 = null;
        navigator_14 = SyncToNavigator(navigator_14, contextNode);
        if (navigator_14.MoveToAttribute(queryRuntime.GetAtomizedName(543), queryRuntime.GetAtomizedName(1))) {
            sequence_vx_temp_14.AddClone(navigator_14);
            sequence_vx_temp_14 = sequence_14;
        }
        c(runtime_14, sequence_14);
        hj(queryRuntime, contextNode);
    }
}
