#pragma warning disable 1591

namespace Microsoft.Xml.Xsl.GeneratedQuery {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using System.Xml.Xsl.Runtime;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Xsl.XslCompiledTransform", "4.0.0.0")]
    public static partial class cadenaoriginal_4_0 {
        
        private static Type[] ebTypes;
        
        private static System.Xml.XPath.XPathNavigator SyncToNavigator(System.Xml.XPath.XPathNavigator navigatorToSync, System.Xml.XPath.XPathNavigator navigatorToSyncTo) {
            if (((navigatorToSync != null) 
                        && navigatorToSync.MoveTo(navigatorToSyncTo))) {
                return navigatorToSync;
            }
            else {
                return navigatorToSyncTo.Clone();
            }
        }
        
        private static void Execute(XmlQueryRuntime ebRuntime) {
            Root(ebRuntime);
        }
        
        private static void Root(XmlQueryRuntime ebRuntime) {
            XmlQueryOutput ebOutput = ebRuntime.Output;
            ebOutput.WriteStartRoot();
            ContextTemplate(ebRuntime, ebRuntime.ExternalContext.DefaultDataSource);
            ebOutput.WriteEndRoot();
        }
        
        private static void content2(XmlQueryRuntime ebRuntime, IList<XPathNavigator> value) {
            XmlQueryOutput ebOutput = ebRuntime.Output;
            ebOutput.WriteString("|");
            ContentFor_82_12_Init(ebRuntime, value);
        }
        
        private static void content1(XmlQueryRuntime ebRuntime, IList<XPathNavigator> value) {
            XmlQueryOutput ebOutput = ebRuntime.Output;
            if ((value.Count == 0)) {
            }
            else {
                ebOutput.WriteString("|");
                ContentFor_82_12_Init(ebRuntime, value);
                return;
            }
        }
        
        private static void ContentFor_82_12_Init(XmlQueryRuntime ebRuntime, IList<XPathNavigator> ebDocuments) {
            XmlQueryOutput ebOutput = ebRuntime.Output;
            int ebCounter = -1;
            ebCounter = (ebCounter + 1);
            ebOutput.WriteString(XsltFunctions.NormalizeSpace((ebCounter < ebDocuments.Count) ? ebDocuments[ebCounter].Value : "")
                        );
        }
        
        private static void c1(XmlQueryRuntime ebRuntime, XPathNavigator ebSyncToNav) {
            XmlQueryOutput ebOutput = ebRuntime.Output;
            XmlQueryNodeSequence ebCache;
            ebCache = default(XmlQueryNodeSequence);
            ebCache = XmlQueryNodeSequence.CreateOrReuse(ebCache);
            XPathNavigator ebCloneOfSyncToNav;
            ebCloneOfSyncToNav = default(XPathNavigator);
            ebCloneOfSyncToNav = SyncToNavigator(ebCloneOfSyncToNav, ebSyncToNav);
            if (ebCloneOfSyncToNav.MoveToAttribute(ebRuntime.GetAtomizedName(0), ebRuntime.GetAtomizedName(1))) {
                ebCache.AddClone(ebCloneOfSyncToNav);
                ebCache = ebCache;
            }
            content2(ebRuntime, ebCache);
            XmlQueryNodeSequence ebCache_0_0_0;
            ebCache_0_0_0 = default(XmlQueryNodeSequence);
            ebCache_0_0_0 = XmlQueryNodeSequence.CreateOrReuse(ebCache_0_0_0);
            XPathNavigator ebCloneOfSyncToNav_0_0_0;
            ebCloneOfSyncToNav_0_0_0 = default(XPathNavigator);
            ebCloneOfSyncToNav_0_0_0 = SyncToNavigator(ebCloneOfSyncToNav_0_0_0, ebSyncToNav);
            if (ebCloneOfSyncToNav_0_0_0.MoveToAttribute(ebRuntime.GetAtomizedName(2), ebRuntime.GetAtomizedName(1))) {
                ebCache_0_0_0.AddClone(ebCloneOfSyncToNav_0_0_0);
                ebCache_0_0_0 = ebCache_0_0_0;
            }
            content2(ebRuntime, ebCache_0_0_0);
            XmlQueryNodeSequence ebCache_0_0_1;
            ebCache_0_0_1 = default(XmlQueryNodeSequence);
            ebCache_0_0_1 = XmlQueryNodeSequence.CreateOrReuse(ebCache_0_0_1);
            XPathNavigator ebCloneOfSyncToNav_0_0_1;
            ebCloneOfSyncToNav_0_0_1 = default(XPathNavigator);
            ebCloneOfSyncToNav_0_0_1 = SyncToNavigator(ebCloneOfSyncToNav_0_0_1, ebSyncToNav);
            if (ebCloneOfSyncToNav_0_0_1.MoveToAttribute(ebRuntime.GetAtomizedName(3), ebRuntime.GetAtomizedName(1))) {
                ebCache_0_0_1.AddClone(ebCloneOfSyncToNav_0_0_1);
                ebCache_0_0_1 = ebCache_0_0_1;
            }
            content2(ebRuntime, ebCache_0_0_1);
            XmlQueryNodeSequence ebCache_0_0_2;
            ebCache_0_0_2 = default(XmlQueryNodeSequence);
            ebCache_0_0_2 = XmlQueryNodeSequence.CreateOrReuse(ebCache_0_0_2);
            XPathNavigator ebCloneOfSyncToNav_0_0_2;
            ebCloneOfSyncToNav_0_0_2 = default(XPathNavigator);
            ebCloneOfSyncToNav_0_0_2 = SyncToNavigator(ebCloneOfSyncToNav_0_0_2, ebSyncToNav);
            if (ebCloneOfSyncToNav_0_0_2.MoveToAttribute(ebRuntime.GetAtomizedName(4), ebRuntime.GetAtomizedName(1))) {
                ebCache_0_0_2.AddClone(ebCloneOfSyncToNav_0_0_2);
                ebCache_0_0_2 = ebCache_0_0_2;
            }
            content2(ebRuntime, ebCache_0_0_2);
        }
        
        private static void c0(XmlQueryRuntime ebRuntime, XPathNavigator ebSyncToNav) {
            XmlQueryOutput ebOutput = ebRuntime.Output;
            XmlQueryNodeSequence ebCache;
            ebCache = default(XmlQueryNodeSequence);
            ebCache = XmlQueryNodeSequence.CreateOrReuse(ebCache);
            XPathNavigator ebCloneOfSyncToNav;
            ebCloneOfSyncToNav = default(XPathNavigator);
            ebCloneOfSyncToNav = SyncToNavigator(ebCloneOfSyncToNav, ebSyncToNav);
            if (ebCloneOfSyncToNav.MoveToAttribute(ebRuntime.GetAtomizedName(0), ebRuntime.GetAtomizedName(1))) {
                ebCache.AddClone(ebCloneOfSyncToNav);
                ebCache = ebCache;
            }
            content2(ebRuntime, ebCache);
            XmlQueryNodeSequence ebCache_1_0_0;
            ebCache_1_0_0 = default(XmlQueryNodeSequence);
            ebCache_1_0_0 = XmlQueryNodeSequence.CreateOrReuse(ebCache_1_0_0);
            XPathNavigator ebCloneOfSyncToNav_1_0_0;
            ebCloneOfSyncToNav_1_0_0 = default(XPathNavigator);
            ebCloneOfSyncToNav_1_0_0 = SyncToNavigator(ebCloneOfSyncToNav_1_0_0, ebSyncToNav);
            if (ebCloneOfSyncToNav_1_0_0.MoveToAttribute(ebRuntime.GetAtomizedName(5), ebRuntime.GetAtomizedName(1))) {
                ebCache_1_0_0.AddClone(ebCloneOfSyncToNav_1_0_0);
                ebCache_1_0_0 = ebCache_1_0_0;
            }
            content2(ebRuntime, ebCache_1_0_0);
        }
        
        private static void c3(XmlQueryRuntime ebRuntime, XPathNavigator ebSyncToNav) {
            XmlQueryOutput ebOutput = ebRuntime.Output;
            XmlQueryNodeSequence ebCache;
            ebCache = default(XmlQueryNodeSequence);
            ebCache = XmlQueryNodeSequence.CreateOrReuse(ebCache);
            XPathNavigator ebCloneOfSyncToNav;
            ebCloneOfSyncToNav = default(XPathNavigator);
            ebCloneOfSyncToNav = SyncToNavigator(ebCloneOfSyncToNav, ebSyncToNav);
            if (ebCloneOfSyncToNav.MoveToAttribute(ebRuntime.GetAtomizedName(0), ebRuntime.GetAtomizedName(1))) {
                ebCache.AddClone(ebCloneOfSyncToNav);
                ebCache = ebCache;
            }
            content2(ebRuntime, ebCache);
            XmlQueryNodeSequence ebCache_0_0_0;
            ebCache_0_0_0 = default(XmlQueryNodeSequence);
            ebCache_0_0_0 = XmlQueryNodeSequence.CreateOrReuse(ebCache_0_0_0);
            XPathNavigator ebCloneOfSyncToNav_0_0_0;
            ebCloneOfSyncToNav_0_0_0 = default(XPathNavigator);
            ebCloneOfSyncToNav_0_0_0 = SyncToNavigator(ebCloneOfSyncToNav_0_0_0, ebSyncToNav);
            if (ebCloneOfSyncToNav_0_0_0.MoveToAttribute(ebRuntime.GetAtomizedName(6), ebRuntime.GetAtomizedName(1))) {
                ebCache_0_0_0.AddClone(ebCloneOfSyncToNav_0_0_0);
                ebCache_0_0_0 = ebCache_0_0_0;
            }
            content2(ebRuntime, ebCache_0_0_0);
            XmlQueryNodeSequence ebCache_0_0_1;
            ebCache_0_0_1 = default(XmlQueryNodeSequence);
            ebCache_0_0_1 = XmlQueryNodeSequence.CreateOrReuse(ebCache_0_0_1);
            XPathNavigator ebCloneOfSyncToNav_0_0_1;
            ebCloneOfSyncToNav_0_0_1 = default(XPathNavigator);
            ebCloneOfSyncToNav_0_0_1 = SyncToNavigator(ebCloneOfSyncToNav_0_0_1, ebSyncToNav);
            if (ebCloneOfSyncToNav_0_0_1.MoveToAttribute(ebRuntime.GetAtomizedName(7), ebRuntime.GetAtomizedName(1))) {
                ebCache_0_0_1.AddClone(ebCloneOfSyncToNav_0_0_1);
                ebCache_0_0_1 = ebCache_0_0_1;
            }
            content2(ebRuntime, ebCache_0_0_1);
            ElementContentIterator ebIter;
            ebIter = default(ElementContentIterator);
            ebIter.Create(ebSyncToNav, ebRuntime.GetAtomizedName(8), ebRuntime.GetAtomizedName(9));
            while (ebIter.MoveNext()) {
                XmlQueryNodeSequence ebCache_1_0_0_0;
                ebCache_1_0_0_0 = default(XmlQueryNodeSequence);
                ebCache_1_0_0_0 = XmlQueryNodeSequence.CreateOrReuse(ebCache_1_0_0_0);
                XPathNavigator ebCloneOfSyncToNav_1_0_0_0;
                ebCloneOfSyncToNav_1_0_0_0 = default(XPathNavigator);
                ebCloneOfSyncToNav_1_0_0_0 = SyncToNavigator(ebCloneOfSyncToNav_1_0_0_0, ebIter.Current);
                if (ebCloneOfSyncToNav_1_0_0_0.MoveToAttribute(ebRuntime.GetAtomizedName(10), ebRuntime.GetAtomizedName(1))) {
                    ebCache_1_0_0_0.AddClone(ebCloneOfSyncToNav_1_0_0_0);
                    ebCache_1_0_0_0 = ebCache_1_0_0_0;
                }
                content2(ebRuntime, ebCache_1_0_0_0);
                XmlQueryNodeSequence ebCache_1_0_0_1;
                ebCache_1_0_0_1 = default(XmlQueryNodeSequence);
                ebCache_1_0_0_1 = XmlQueryNodeSequence.CreateOrReuse(ebCache_1_0_0_1);
                XPathNavigator ebCloneOfSyncToNav_1_0_0_1;
                ebCloneOfSyncToNav_1_0_0_1 = default(XPathNavigator);
                ebCloneOfSyncToNav_1_0_0_1 = SyncToNavigator(ebCloneOfSyncToNav_1_0_0_1, ebIter.Current);
                if (ebCloneOfSyncToNav_1_0_0_1.MoveToAttribute(ebRuntime.GetAtomizedName(11), ebRuntime.GetAtomizedName(1))) {
                    ebCache_1_0_0_1.AddClone(ebCloneOfSyncToNav_1_0_0_1);
                    ebCache_1_0_0_1 = ebCache_1_0_0_1;
                }
                content2(ebRuntime, ebCache_1_0_0_1);
                XmlQueryNodeSequence ebCache_1_0_0_2;
                ebCache_1_0_0_2 = default(XmlQueryNodeSequence);
                ebCache_1_0_0_2 = XmlQueryNodeSequence.CreateOrReuse(ebCache_1_0_0_2);
                XPathNavigator ebCloneOfSyncToNav_1_0_0_2;
                ebCloneOfSyncToNav_1_0_0_2 = default(XPathNavigator);
                ebCloneOfSyncToNav_1_0_0_2 = SyncToNavigator(ebCloneOfSyncToNav_1_0_0_2, ebIter.Current);
                if (ebCloneOfSyncToNav_1_0_0_2.MoveToAttribute(ebRuntime.GetAtomizedName(12), ebRuntime.GetAtomizedName(1))) {
                    ebCache_1_0_0_2.AddClone(ebCloneOfSyncToNav_1_0_0_2);
                    ebCache_1_0_0_2 = ebCache_1_0_0_2;
                }
                content2(ebRuntime, ebCache_1_0_0_2);
            }
            ElementContentIterator ebIter_0_0;
            ebIter_0_0 = default(ElementContentIterator);
            ebIter_0_0.Create(ebSyncToNav, ebRuntime.GetAtomizedName(13), ebRuntime.GetAtomizedName(9));
            while (ebIter_0_0.MoveNext()) {
                XmlQueryNodeSequence ebCache_1_0_1_0;
                ebCache_1_0_1_0 = default(XmlQueryNodeSequence);
                ebCache_1_0_1_0 = XmlQueryNodeSequence.CreateOrReuse(ebCache_1_0_1_0);
                XPathNavigator ebCloneOfSyncToNav_1_0_1_0;
                ebCloneOfSyncToNav_1_0_1_0 = default(XPathNavigator);
                ebCloneOfSyncToNav_1_0_1_0 = SyncToNavigator(ebCloneOfSyncToNav_1_0_1_0, ebIter_0_0.Current);
                if (ebCloneOfSyncToNav_1_0_1_0.MoveToAttribute(ebRuntime.GetAtomizedName(14), ebRuntime.GetAtomizedName(1))) {
                    ebCache_1_0_1_0.AddClone(ebCloneOfSyncToNav_1_0_1_0);
                    ebCache_1_0_1_0 = ebCache_1_0_1_0;
                }
                content2(ebRuntime, ebCache_1_0_1_0);
                XmlQueryNodeSequence ebCache_1_0_1_1;
                ebCache_1_0_1_1 = default(XmlQueryNodeSequence);
                ebCache_1_0_1_1 = XmlQueryNodeSequence.CreateOrReuse(ebCache_1_0_1_1);
                XPathNavigator ebCloneOfSyncToNav_1_0_1_1;
                ebCloneOfSyncToNav_1_0_1_1 = default(XPathNavigator);
                ebCloneOfSyncToNav_1_0_1_1 = SyncToNavigator(ebCloneOfSyncToNav_1_0_1_1, ebIter_0_0.Current);
                if (ebCloneOfSyncToNav_1_0_1_1.MoveToAttribute(ebRuntime.GetAtomizedName(15), ebRuntime.GetAtomizedName(1))) {
                    ebCache_1_0_1_1.AddClone(ebCloneOfSyncToNav_1_0_1_1);
                    ebCache_1_0_1_1 = ebCache_1_0_1_1;
                }
                content2(ebRuntime, ebCache_1_0_1_1);
                XmlQueryNodeSequence ebCache_1_0_1_2;
                ebCache_1_0_1_2 = default(XmlQueryNodeSequence);
                ebCache_1_0_1_2 = XmlQueryNodeSequence.CreateOrReuse(ebCache_1_0_1_2);
                XPathNavigator ebCloneOfSyncToNav_1_0_1_2;
                ebCloneOfSyncToNav_1_0_1_2 = default(XPathNavigator);
                ebCloneOfSyncToNav_1_0_1_2 = SyncToNavigator(ebCloneOfSyncToNav_1_0_1_2, ebIter_0_0.Current);
                if (ebCloneOfSyncToNav_1_0_1_2.MoveToAttribute(ebRuntime.GetAtomizedName(12), ebRuntime.GetAtomizedName(1))) {
                    ebCache_1_0_1_2.AddClone(ebCloneOfSyncToNav_1_0_1_2);
                    ebCache_1_0_1_2 = ebCache_1_0_1_2;
                }
                content2(ebRuntime, ebCache_1_0_1_2);
            }
        }
        
        private static void c2(XmlQueryRuntime ebRuntime, XPathNavigator ebSyncToNav) {
            XmlQueryOutput ebOutput = ebRuntime.Output;
            XmlQueryNodeSequence ebCache;
            ebCache = default(XmlQueryNodeSequence);
            ebCache = XmlQueryNodeSequence.CreateOrReuse(ebCache);
            XPathNavigator ebCloneOfSyncToNav;
            ebCloneOfSyncToNav = default(XPathNavigator);
            ebCloneOfSyncToNav = SyncToNavigator(ebCloneOfSyncToNav, ebSyncToNav);
            if (ebCloneOfSyncToNav.MoveToAttribute(ebRuntime.GetAtomizedName(0), ebRuntime.GetAtomizedName(1))) {
                ebCache.AddClone(ebCloneOfSyncToNav);
                ebCache = ebCache;
            }
            content2(ebRuntime, ebCache);
            ElementContentIterator ebIter;
            ebIter = default(ElementContentIterator);
            ebIter.Create(ebSyncToNav, ebRuntime.GetAtomizedName(16), ebRuntime.GetAtomizedName(17));
            while (ebIter.MoveNext()) {
                ContextTemplate(ebRuntime, ebIter.Current);
            }
        }
        
        private static void c5(XmlQueryRuntime ebRuntime, XPathNavigator ebSyncToNav) {
            XmlQueryOutput ebOutput = ebRuntime.Output;
            XmlQueryNodeSequence ebCache_0_0_0;
            ebCache_0_0_0 = default(XmlQueryNodeSequence);
            ebCache_0_0_0 = XmlQueryNodeSequence.CreateOrReuse(ebCache_0_0_0);
            XPathNavigator ebCloneOfSyncToNav_0_0_0;
            ebCloneOfSyncToNav_0_0_0 = default(XPathNavigator);
            ebCloneOfSyncToNav_0_0_0 = SyncToNavigator(ebCloneOfSyncToNav_0_0_0, ebSyncToNav);
            if (ebCloneOfSyncToNav_0_0_0.MoveToAttribute(ebRuntime.GetAtomizedName(18), ebRuntime.GetAtomizedName(1))) {
                ebCache_0_0_0.AddClone(ebCloneOfSyncToNav_0_0_0);
                ebCache_0_0_0 = ebCache_0_0_0;
            }
            content1(ebRuntime, ebCache_0_0_0);
            XmlQueryNodeSequence ebCache_0_0_1;
            ebCache_0_0_1 = default(XmlQueryNodeSequence);
            ebCache_0_0_1 = XmlQueryNodeSequence.CreateOrReuse(ebCache_0_0_1);
            XPathNavigator ebCloneOfSyncToNav_0_0_1;
            ebCloneOfSyncToNav_0_0_1 = default(XPathNavigator);
            ebCloneOfSyncToNav_0_0_1 = SyncToNavigator(ebCloneOfSyncToNav_0_0_1, ebSyncToNav);
            if (ebCloneOfSyncToNav_0_0_1.MoveToAttribute(ebRuntime.GetAtomizedName(19), ebRuntime.GetAtomizedName(1))) {
                ebCache_0_0_1.AddClone(ebCloneOfSyncToNav_0_0_1);
                ebCache_0_0_1 = ebCache_0_0_1;
            }
            content1(ebRuntime, ebCache_0_0_1);
            XmlQueryNodeSequence ebCache_0_0_2;
            ebCache_0_0_2 = default(XmlQueryNodeSequence);
            ebCache_0_0_2 = XmlQueryNodeSequence.CreateOrReuse(ebCache_0_0_2);
            XPathNavigator ebCloneOfSyncToNav_0_0_2;
            ebCloneOfSyncToNav_0_0_2 = default(XPathNavigator);
            ebCloneOfSyncToNav_0_0_2 = SyncToNavigator(ebCloneOfSyncToNav_0_0_2, ebSyncToNav);
            if (ebCloneOfSyncToNav_0_0_2.MoveToAttribute(ebRuntime.GetAtomizedName(20), ebRuntime.GetAtomizedName(1))) {
                ebCache_0_0_2.AddClone(ebCloneOfSyncToNav_0_0_2);
                ebCache_0_0_2 = ebCache_0_0_2;
            }
            content2(ebRuntime, ebCache_0_0_2);
        }
        
        private static void c4(XmlQueryRuntime ebRuntime, XPathNavigator ebSyncToNav) {
            XmlQueryOutput ebOutput = ebRuntime.Output;
            XmlQueryNodeSequence ebCache;
            ebCache = default(XmlQueryNodeSequence);
            ebCache = XmlQueryNodeSequence.CreateOrReuse(ebCache);
            XPathNavigator ebCloneOfSyncToNav;
            ebCloneOfSyncToNav = default(XPathNavigator);
            ebCloneOfSyncToNav = SyncToNavigator(ebCloneOfSyncToNav, ebSyncToNav);
            if (ebCloneOfSyncToNav.MoveToAttribute(ebRuntime.GetAtomizedName(0), ebRuntime.GetAtomizedName(1))) {
                ebCache.AddClone(ebCloneOfSyncToNav);
                ebCache = ebCache;
            }
            content2(ebRuntime, ebCache);
            XmlQueryNodeSequence ebCache_1_0_0;
            ebCache_1_0_0 = default(XmlQueryNodeSequence);
            ebCache_1_0_0 = XmlQueryNodeSequence.CreateOrReuse(ebCache_1_0_0);
            XPathNavigator ebCloneOfSyncToNav_1_0_0;
            ebCloneOfSyncToNav_1_0_0 = default(XPathNavigator);
            ebCloneOfSyncToNav_1_0_0 = SyncToNavigator(ebCloneOfSyncToNav_1_0_0, ebSyncToNav);
            if (ebCloneOfSyncToNav_1_0_0.MoveToAttribute(ebRuntime.GetAtomizedName(21), ebRuntime.GetAtomizedName(1))) {
                ebCache_1_0_0.AddClone(ebCloneOfSyncToNav_1_0_0);
                ebCache_1_0_0 = ebCache_1_0_0;
            }
            content2(ebRuntime, ebCache_1_0_0);
            XmlQueryNodeSequence ebCache_1_0_1;
            ebCache_1_0_1 = default(XmlQueryNodeSequence);
            ebCache_1_0_1 = XmlQueryNodeSequence.CreateOrReuse(ebCache_1_0_1);
            XPathNavigator ebCloneOfSyncToNav_1_0_1;
            ebCloneOfSyncToNav_1_0_1 = default(XPathNavigator);
            ebCloneOfSyncToNav_1_0_1 = SyncToNavigator(ebCloneOfSyncToNav_1_0_1, ebSyncToNav);
            if (ebCloneOfSyncToNav_1_0_1.MoveToAttribute(ebRuntime.GetAtomizedName(22), ebRuntime.GetAtomizedName(1))) {
                ebCache_1_0_1.AddClone(ebCloneOfSyncToNav_1_0_1);
                ebCache_1_0_1 = ebCache_1_0_1;
            }
            content2(ebRuntime, ebCache_1_0_1);
            XmlQueryNodeSequence ebCache_1_0_2;
            ebCache_1_0_2 = default(XmlQueryNodeSequence);
            ebCache_1_0_2 = XmlQueryNodeSequence.CreateOrReuse(ebCache_1_0_2);
            XPathNavigator ebCloneOfSyncToNav_1_0_2;
            ebCloneOfSyncToNav_1_0_2 = default(XPathNavigator);
            ebCloneOfSyncToNav_1_0_2 = SyncToNavigator(ebCloneOfSyncToNav_1_0_2, ebSyncToNav);
            if (ebCloneOfSyncToNav_1_0_2.MoveToAttribute(ebRuntime.GetAtomizedName(23), ebRuntime.GetAtomizedName(1))) {
                ebCache_1_0_2.AddClone(ebCloneOfSyncToNav_1_0_2);
                ebCache_1_0_2 = ebCache_1_0_2;
            }
            content1(ebRuntime, ebCache_1_0_2);
        }
        
        private static void c7(XmlQueryRuntime ebRuntime, XPathNavigator ebSyncToNav) {
            XmlQueryOutput ebOutput = ebRuntime.Output;
            XmlQueryNodeSequence ebCache;
            ebCache = default(XmlQueryNodeSequence);
            ebCache = XmlQueryNodeSequence.CreateOrReuse(ebCache);
            XPathNavigator ebCloneOfSyncToNav;
            ebCloneOfSyncToNav = default(XPathNavigator);
            ebCloneOfSyncToNav = SyncToNavigator(ebCloneOfSyncToNav, ebSyncToNav);
            if (ebCloneOfSyncToNav.MoveToAttribute(ebRuntime.GetAtomizedName(0), ebRuntime.GetAtomizedName(1))) {
                ebCache.AddClone(ebCloneOfSyncToNav);
                ebCache = ebCache;
            }
            content2(ebRuntime, ebCache);
            XmlQueryNodeSequence ebCache_0_0_0;
            ebCache_0_0_0 = default(XmlQueryNodeSequence);
            ebCache_0_0_0 = XmlQueryNodeSequence.CreateOrReuse(ebCache_0_0_0);
            XPathNavigator ebCloneOfSyncToNav_0_0_0;
            ebCloneOfSyncToNav_0_0_0 = default(XPathNavigator);
            ebCloneOfSyncToNav_0_0_0 = SyncToNavigator(ebCloneOfSyncToNav_0_0_0, ebSyncToNav);
            if (ebCloneOfSyncToNav_0_0_0.MoveToAttribute(ebRuntime.GetAtomizedName(24), ebRuntime.GetAtomizedName(1))) {
                ebCache_0_0_0.AddClone(ebCloneOfSyncToNav_0_0_0);
                ebCache_0_0_0 = ebCache_0_0_0;
            }
            content2(ebRuntime, ebCache_0_0_0);
            XmlQueryNodeSequence ebCache_0_0_1;
            ebCache_0_0_1 = default(XmlQueryNodeSequence);
            ebCache_0_0_1 = XmlQueryNodeSequence.CreateOrReuse(ebCache_0_0_1);
            XPathNavigator ebCloneOfSyncToNav_0_0_1;
            ebCloneOfSyncToNav_0_0_1 = default(XPathNavigator);
            ebCloneOfSyncToNav_0_0_1 = SyncToNavigator(ebCloneOfSyncToNav_0_0_1, ebSyncToNav);
            if (ebCloneOfSyncToNav_0_0_1.MoveToAttribute(ebRuntime.GetAtomizedName(25), ebRuntime.GetAtomizedName(1))) {
                ebCache_0_0_1.AddClone(ebCloneOfSyncToNav_0_0_1);
                ebCache_0_0_1 = ebCache_0_0_1;
            }
            content2(ebRuntime, ebCache_0_0_1);
            ElementContentIterator ebIter;
            ebIter = default(ElementContentIterator);
            ebIter.Create(ebSyncToNav, ebRuntime.GetAtomizedName(26), ebRuntime.GetAtomizedName(27));
            while (ebIter.MoveNext()) {
                ContextTemplate(ebRuntime, ebIter.Current);
            }
        }
        
        private static void c8(XmlQueryRuntime ebRuntime, XPathNavigator ebSyncToNav) {
            XmlQueryOutput ebOutput = ebRuntime.Output;
            XmlQueryNodeSequence ebCache;
            ebCache = default(XmlQueryNodeSequence);
            ebCache = XmlQueryNodeSequence.CreateOrReuse(ebCache);
            XPathNavigator ebCloneOfSyncToNav;
            ebCloneOfSyncToNav = default(XPathNavigator);
            ebCloneOfSyncToNav = SyncToNavigator(ebCloneOfSyncToNav, ebSyncToNav);
            if (ebCloneOfSyncToNav.MoveToAttribute(ebRuntime.GetAtomizedName(28), ebRuntime.GetAtomizedName(1))) {
                ebCache.AddClone(ebCloneOfSyncToNav);
                ebCache = ebCache;
            }
            content2(ebRuntime, ebCache);
            XmlQueryNodeSequence ebCache_0_0_0;
            ebCache_0_0_0 = default(XmlQueryNodeSequence);
            ebCache_0_0_0 = XmlQueryNodeSequence.CreateOrReuse(ebCache_0_0_0);
            XPathNavigator ebCloneOfSyncToNav_0_0_0;
            ebCloneOfSyncToNav_0_0_0 = default(XPathNavigator);
            ebCloneOfSyncToNav_0_0_0 = SyncToNavigator(ebCloneOfSyncToNav_0_0_0, ebSyncToNav);
            if (ebCloneOfSyncToNav_0_0_0.MoveToAttribute(ebRuntime.GetAtomizedName(29), ebRuntime.GetAtomizedName(1))) {
                ebCache_0_0_0.AddClone(ebCloneOfSyncToNav_0_0_0);
                ebCache_0_0_0 = ebCache_0_0_0;
            }
            content2(ebRuntime, ebCache_0_0_0);
            XmlQueryNodeSequence ebCache_0_0_1;
            ebCache_0_0_1 = default(XmlQueryNodeSequence);
            ebCache_0_0_1 = XmlQueryNodeSequence.CreateOrReuse(ebCache_0_0_1);
            XPathNavigator ebCloneOfSyncToNav_0_0_1;
            ebCloneOfSyncToNav_0_0_1 = default(XPathNavigator);
            ebCloneOfSyncToNav_0_0_1 = SyncToNavigator(ebCloneOfSyncToNav_0_0_1, ebSyncToNav);
            if (ebCloneOfSyncToNav_0_0_1.MoveToAttribute(ebRuntime.GetAtomizedName(30), ebRuntime.GetAtomizedName(1))) {
                ebCache_0_0_1.AddClone(ebCloneOfSyncToNav_0_0_1);
                ebCache_0_0_1 = ebCache_0_0_1;
            }
            content2(ebRuntime, ebCache_0_0_1);
            XmlQueryNodeSequence ebCache_0_0_2;
            ebCache_0_0_2 = default(XmlQueryNodeSequence);
            ebCache_0_0_2 = XmlQueryNodeSequence.CreateOrReuse(ebCache_0_0_2);
            XPathNavigator ebCloneOfSyncToNav_0_0_2;
            ebCloneOfSyncToNav_0_0_2 = default(XPathNavigator);
            ebCloneOfSyncToNav_0_0_2 = SyncToNavigator(ebCloneOfSyncToNav_0_0_2, ebSyncToNav);
            if (ebCloneOfSyncToNav_0_0_2.MoveToAttribute(ebRuntime.GetAtomizedName(31), ebRuntime.GetAtomizedName(1))) {
                ebCache_0_0_2.AddClone(ebCloneOfSyncToNav_0_0_2);
                ebCache_0_0_2 = ebCache_0_0_2;
            }
            content2(ebRuntime, ebCache_0_0_2);
            XmlQueryNodeSequence ebCache_0_0_3;
            ebCache_0_0_3 = default(XmlQueryNodeSequence);
            ebCache_0_0_3 = XmlQueryNodeSequence.CreateOrReuse(ebCache_0_0_3);
            XPathNavigator ebCloneOfSyncToNav_0_0_3;
            ebCloneOfSyncToNav_0_0_3 = default(XPathNavigator);
            ebCloneOfSyncToNav_0_0_3 = SyncToNavigator(ebCloneOfSyncToNav_0_0_3, ebSyncToNav);
            if (ebCloneOfSyncToNav_0_0_3.MoveToAttribute(ebRuntime.GetAtomizedName(32), ebRuntime.GetAtomizedName(1))) {
                ebCache_0_0_3.AddClone(ebCloneOfSyncToNav_0_0_3);
                ebCache_0_0_3 = ebCache_0_0_3;
            }
            content2(ebRuntime, ebCache_0_0_3);
            XmlQueryNodeSequence ebCache_0_0_4;
            ebCache_0_0_4 = default(XmlQueryNodeSequence);
            ebCache_0_0_4 = XmlQueryNodeSequence.CreateOrReuse(ebCache_0_0_4);
            XPathNavigator ebCloneOfSyncToNav_0_0_4;
            ebCloneOfSyncToNav_0_0_4 = default(XPathNavigator);
            ebCloneOfSyncToNav_0_0_4 = SyncToNavigator(ebCloneOfSyncToNav_0_0_4, ebSyncToNav);
            if (ebCloneOfSyncToNav_0_0_4.MoveToAttribute(ebRuntime.GetAtomizedName(33), ebRuntime.GetAtomizedName(1))) {
                ebCache_0_0_4.AddClone(ebCloneOfSyncToNav_0_0_4);
                ebCache_0_0_4 = ebCache_0_0_4;
            }
            content1(ebRuntime, ebCache_0_0_4);
        }
    }
}
