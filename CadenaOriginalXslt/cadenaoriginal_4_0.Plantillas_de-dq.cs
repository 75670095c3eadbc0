/*
 * Processes several kinds of XML element, one static method per kind, each taking the XSLT query
 * runtime and a navigator on the element being handled. A method reads chosen attributes of that
 * element one at a time, by atomized local-name index with namespace index 1. It puts each found
 * attribute into its own fresh node sequence and hands that sequence to b or c, even when the
 * attribute is missing and the sequence is empty. It then walks matching child elements in
 * document order and passes each one to ib. Calls run strictly in the written order, so every
 * attribute call comes before the child loops, and dp ends by passing the element to hx.
 */
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

static public partial class cadenaoriginal_4_0
{
  /// <summary>
  /// Handles an element whose one attribute of interest is index 345 and whose children of interest
  /// are named by local index 346 in namespace 324. The attribute always reaches c, even as an
  /// empty sequence, before any child reaches ib.
  /// </summary>
  static private void de(XmlQueryRuntime runtime, XPathNavigator current)
   {
    XmlQueryOutput _rt = runtime.Output;
    XmlQueryRuntime _zx = runtime;
    XmlQueryNodeSequence _dob = default(XmlQueryNodeSequence);
    // Since _dob starts out null, CreateOrReuse returns a new, empty sequence, so nothing left
    // over from another call can leak into this one.
    _dob = XmlQueryNodeSequence.CreateOrReuse(_dob);
    XmlQueryNodeSequence _ik = _dob;
    XPathNavigator _ab = default(XPathNavigator);
    // The attribute lookup moves _ab, not current. Current has to stay on the element because the
    // child iterator below starts from it.
    _ab = cadenaoriginal_4_0.SyncToNavigator(_ab, current);
    // MoveToAttribute matches both the local name and the namespace. When no such attribute exists
    // it returns false and leaves _ab where it was, so the sequence stays empty.
    if (_ab.MoveToAttribute(runtime.GetAtomizedName(345), runtime.GetAtomizedName(1))) {
     // AddClone stores a copy of the navigator, so the node kept in the sequence stays on the
     // attribute whatever happens to _ab afterwards.
     _ik.AddClone(_ab);
      _ik = _dob;
    }
   
      // The sequence holds zero or one attribute node. c is called either way, so a missing
      // attribute reaches c as an empty sequence rather than as a skipped call.
      cadenaoriginal_4_0.c(_zx, _dob);
      ElementContentIterator _y = default(ElementContentIterator);
      // Only direct child elements whose local name and namespace both match are yielded. Text
      // nodes, attributes and deeper descendants are passed over.
      _y.Create(current, runtime.GetAtomizedName(346), runtime.GetAtomizedName(324));
      while (_y.MoveNext()) {
        // Example: an element with three matching children and one non-matching child between them
        // calls ib three times, in document order. With no matching children the loop body never
        // runs.
        cadenaoriginal_4_0.ib(runtime, _y.Current);
      }
  }

  /// <summary>
  /// Same pattern as de, with attribute index 347 sent to c and children matched on local index 348
  /// in namespace 324.
  /// </summary>
  static private void df(XmlQueryRuntime runtime, XPathNavigator current)
   {
    XmlQueryOutput _rt = runtime.Output;
    XmlQueryRuntime _zx = runtime;
    XmlQueryNodeSequence _dob = default(XmlQueryNodeSequence);
    _dob = XmlQueryNodeSequence.CreateOrReuse(_dob);
    XmlQueryNodeSequence _ik = _dob;
    XPathNavigator _ab = default(XPathNavigator);
    _ab = cadenaoriginal_4_0.SyncToNavigator(_ab, current);
    if (_ab.MoveToAttribute(runtime.GetAtomizedName(347), runtime.GetAtomizedName(1))) {
     _ik.AddClone(_ab);
      _ik = _dob;
    }
   
      cadenaoriginal_4_0.c(_zx, _dob);
      ElementContentIterator _y = default(ElementContentIterator);
      // Namespace index 324 is shared by de, df, dh and di, so all four look for their children in
      // the same namespace and differ only in local name.
      _y.Create(current, runtime.GetAtomizedName(348), runtime.GetAtomizedName(324));
      while (_y.MoveNext()) {
        cadenaoriginal_4_0.ib(runtime, _y.Current);
      }
  }

  /// <summary>
  /// Handles an element with no children of interest: only attribute index 349 is read, and c is
  /// called once with a sequence of zero or one node.
  /// </summary>
  static private void dg(XmlQueryRuntime runtime, XPathNavigator current)
   {
    XmlQueryOutput _rt = runtime.Output;
    XmlQueryRuntime _zx = runtime;
    XmlQueryNodeSequence _dob = default(XmlQueryNodeSequence);
    _dob = XmlQueryNodeSequence.CreateOrReuse(_dob);
    XmlQueryNodeSequence _ik = _dob;
    XPathNavigator _ab = default(XPathNavigator);
    _ab = cadenaoriginal_4_0.SyncToNavigator(_ab, current);
    if (_ab.MoveToAttribute(runtime.GetAtomizedName(349), runtime.GetAtomizedName(1))) {
     _ik.AddClone(_ab);
      _ik = _dob;
    }
   
      cadenaoriginal_4_0.c(_zx, _dob);
  }

  /// <summary>
  /// Same shape as de, reading attribute index 350 for c and sending children with local index 351,
  /// namespace 324, to ib.
  /// </summary>
  static private void dh(XmlQueryRuntime runtime, XPathNavigator current)
   {
    XmlQueryOutput _rt = runtime.Output;
    XmlQueryRuntime _zx = runtime;
    XmlQueryNodeSequence _dob = default(XmlQueryNodeSequence);
    _dob = XmlQueryNodeSequence.CreateOrReuse(_dob);
    XmlQueryNodeSequence _ik = _dob;
    XPathNavigator _ab = default(XPathNavigator);
    _ab = cadenaoriginal_4_0.SyncToNavigator(_ab, current);
    if (_ab.MoveToAttribute(runtime.GetAtomizedName(350), runtime.GetAtomizedName(1))) {
     _ik.AddClone(_ab);
      _ik = _dob;
    }
   
      cadenaoriginal_4_0.c(_zx, _dob);
      ElementContentIterator _y = default(ElementContentIterator);
      _y.Create(current, runtime.GetAtomizedName(351), runtime.GetAtomizedName(324));
      while (_y.MoveNext()) {
        cadenaoriginal_4_0.ib(runtime, _y.Current);
      }
  }

  /// <summary>
  /// Reads attribute index 352 for c, then passes children matched by local index 353 in namespace
  /// 324 to ib in document order.
  /// </summary>
  static private void di(XmlQueryRuntime runtime, XPathNavigator current)
   {
    XmlQueryOutput _rt = runtime.Output;
    XmlQueryRuntime _zx = runtime;
    XmlQueryNodeSequence _dob = default(XmlQueryNodeSequence);
    _dob = XmlQueryNodeSequence.CreateOrReuse(_dob);
    XmlQueryNodeSequence _ik = _dob;
    XPathNavigator _ab = default(XPathNavigator);
    _ab = cadenaoriginal_4_0.SyncToNavigator(_ab, current);
    if (_ab.MoveToAttribute(runtime.GetAtomizedName(352), runtime.GetAtomizedName(1))) {
     _ik.AddClone(_ab);
      _ik = _dob;
    }
   
      cadenaoriginal_4_0.c(_zx, _dob);
      ElementContentIterator _y = default(ElementContentIterator);
      _y.Create(current, runtime.GetAtomizedName(353), runtime.GetAtomizedName(324));
      while (_y.MoveNext()) {
        cadenaoriginal_4_0.ib(runtime, _y.Current);
      }
  }

  /// <summary>
  /// Attribute-only handler like dg: attribute index 354 goes to c and no child elements are
  /// visited.
  /// </summary>
  static private void dj(XmlQueryRuntime runtime, XPathNavigator current)
   {
    XmlQueryOutput _rt = runtime.Output;
    XmlQueryRuntime _zx = runtime;
    XmlQueryNodeSequence _dob = default(XmlQueryNodeSequence);
    _dob = XmlQueryNodeSequence.CreateOrReuse(_dob);
    XmlQueryNodeSequence _ik = _dob;
    XPathNavigator _ab = default(XPathNavigator);
    _ab = cadenaoriginal_4_0.SyncToNavigator(_ab, current);
    if (_ab.MoveToAttribute(runtime.GetAtomizedName(354), runtime.GetAtomizedName(1))) {
     _ik.AddClone(_ab);
      _ik = _dob;
    }
   
      cadenaoriginal_4_0.c(_zx, _dob);
  }

  /// <summary>
  /// Handles four attributes in a fixed order, indices 34, 321, 355 and 176, each in its own
  /// sequence and each sent to b. After those, the children named by local index 327 in namespace
  /// 356 go to ib.
  /// </summary>
  static private void dk(XmlQueryRuntime runtime, XPathNavigator current)
   {
    XmlQueryOutput _rt = runtime.Output;
    XmlQueryRuntime _zx = runtime;
    XmlQueryNodeSequence _dob = default(XmlQueryNodeSequence);
    _dob = XmlQueryNodeSequence.CreateOrReuse(_dob);
    XmlQueryNodeSequence _ik = _dob;
    XPathNavigator _ab = default(XPathNavigator);
    _ab = cadenaoriginal_4_0.SyncToNavigator(_ab, current);
    // Attribute index 34 is also the first one read in dm, and both methods pass it to b.
    if (_ab.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
     _ik.AddClone(_ab);
      _ik = _dob;
    }
   
      cadenaoriginal_4_0.b(_zx, _dob);
    // Each attribute gets its own suffixed locals and a new sequence, so a call to b never
    // receives another attribute's node. b is called four times even if none of the four
    // attributes exist.
    XmlQueryRuntime _zx_1 = runtime;
    XmlQueryNodeSequence _dob_1 = default(XmlQueryNodeSequence);
    _dob_1 = XmlQueryNodeSequence.CreateOrReuse(_dob_1);
    XmlQueryNodeSequence _ik_1 = _dob_1;
    XPathNavigator _ab_1 = default(XPathNavigator);
    _ab_1 = cadenaoriginal_4_0.SyncToNavigator(_ab_1, current);
    if (_ab_1.MoveToAttribute(runtime.GetAtomizedName(321), runtime.GetAtomizedName(1))) {
     _ik_1.AddClone(_ab_1);
      _ik_1 = _dob_1;
    }
   
      cadenaoriginal_4_0.b(_zx_1, _dob_1);
    XmlQueryRuntime _zx_2 = runtime;
    XmlQueryNodeSequence _dob_2 = default(XmlQueryNodeSequence);
    _dob_2 = XmlQueryNodeSequence.CreateOrReuse(_dob_2);
    XmlQueryNodeSequence _ik_2 = _dob_2;
    XPathNavigator _ab_2 = default(XPathNavigator);
    _ab_2 = cadenaoriginal_4_0.SyncToNavigator(_ab_2, current);
    if (_ab_2.MoveToAttribute(runtime.GetAtomizedName(355), runtime.GetAtomizedName(1))) {
     _ik_2.AddClone(_ab_2);
      _ik_2 = _dob_2;
    }
   
      cadenaoriginal_4_0.b(_zx_2, _dob_2);
    XmlQueryRuntime _zx_3 = runtime;
    XmlQueryNodeSequence _dob_3 = default(XmlQueryNodeSequence);
    _dob_3 = XmlQueryNodeSequence.CreateOrReuse(_dob_3);
    XmlQueryNodeSequence _ik_3 = _dob_3;
    XPathNavigator _ab_3 = default(XPathNavigator);
    // This is the last of the four attributes. The child loop below starts only after this call to
    // b returns.
    _ab_3 = cadenaoriginal_4_0.SyncToNavigator(_ab_3, current);
    if (_ab_3.MoveToAttribute(runtime.GetAtomizedName(176), runtime.GetAtomizedName(1))) {
     _ik_3.AddClone(_ab_3);
      _ik_3 = _dob_3;
    }
   
      cadenaoriginal_4_0.b(_zx_3, _dob_3);
      ElementContentIterator _y = default(ElementContentIterator);
      // Unlike de through di, the child namespace here is index 356 rather than 324. Children with
      // the same local name in another namespace are not visited.
      _y.Create(current, runtime.GetAtomizedName(327), runtime.GetAtomizedName(356));
      while (_y.MoveNext()) {
        cadenaoriginal_4_0.ib(runtime, _y.Current);
      }
  }

  /// <summary>
  /// Attribute-only handler: indices 331, 342 and 343 are read in that order and each sequence goes
  /// to b. The element's children are not visited here.
  /// </summary>
  static private void dl(XmlQueryRuntime runtime, XPathNavigator current)
   {
    XmlQueryOutput _rt = runtime.Output;
    XmlQueryRuntime _zx = runtime;
    XmlQueryNodeSequence _dob = default(XmlQueryNodeSequence);
    _dob = XmlQueryNodeSequence.CreateOrReuse(_dob);
    XmlQueryNodeSequence _ik = _dob;
    XPathNavigator _ab = default(XPathNavigator);
    _ab = cadenaoriginal_4_0.SyncToNavigator(_ab, current);
    if (_ab.MoveToAttribute(runtime.GetAtomizedName(331), runtime.GetAtomizedName(1))) {
     _ik.AddClone(_ab);
      _ik = _dob;
    }
   
      cadenaoriginal_4_0.b(_zx, _dob);
    XmlQueryRuntime _zx_1 = runtime;
    XmlQueryNodeSequence _dob_1 = default(XmlQueryNodeSequence);
    _dob_1 = XmlQueryNodeSequence.CreateOrReuse(_dob_1);
    XmlQueryNodeSequence _ik_1 = _dob_1;
    XPathNavigator _ab_1 = default(XPathNavigator);
    _ab_1 = cadenaoriginal_4_0.SyncToNavigator(_ab_1, current);
    if (_ab_1.MoveToAttribute(runtime.GetAtomizedName(342), runtime.GetAtomizedName(1))) {
     _ik_1.AddClone(_ab_1);
      _ik_1 = _dob_1;
    }
   
      cadenaoriginal_4_0.b(_zx_1, _dob_1);
    XmlQueryRuntime _zx_2 = runtime;
    XmlQueryNodeSequence _dob_2 = default(XmlQueryNodeSequence);
    _dob_2 = XmlQueryNodeSequence.CreateOrReuse(_dob_2);
    XmlQueryNodeSequence _ik_2 = _dob_2;
    XPathNavigator _ab_2 = default(XPathNavigator);
    _ab_2 = cadenaoriginal_4_0.SyncToNavigator(_ab_2, current);
    if (_ab_2.MoveToAttribute(runtime.GetAtomizedName(343), runtime.GetAtomizedName(1))) {
     _ik_2.AddClone(_ab_2);
      _ik_2 = _dob_2;
    }
   
      cadenaoriginal_4_0.b(_zx_2, _dob_2);
  }

  /// <summary>
  /// Mixes both helpers. Attribute indices 34 and 357 go to b, then 358, 359, 360 and 361 go to c.
  /// After that, three separate passes over the children, local indices 362, 262 and 364 in
  /// namespace 363, send each match to ib.
  /// </summary>
  static private void dm(XmlQueryRuntime runtime, XPathNavigator current)
   {
    XmlQueryOutput _rt = runtime.Output;
    XmlQueryRuntime _zx = runtime;
    XmlQueryNodeSequence _dob = default(XmlQueryNodeSequence);
    _dob = XmlQueryNodeSequence.CreateOrReuse(_dob);
    XmlQueryNodeSequence _ik = _dob;
    XPathNavigator _ab = default(XPathNavigator);
    _ab = cadenaoriginal_4_0.SyncToNavigator(_ab, current);
    if (_ab.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
     _ik.AddClone(_ab);
      _ik = _dob;
    }
   
      cadenaoriginal_4_0.b(_zx, _dob);
    XmlQueryRuntime _zx_1 = runtime;
    XmlQueryNodeSequence _dob_1 = default(XmlQueryNodeSequence);
    _dob_1 = XmlQueryNodeSequence.CreateOrReuse(_dob_1);
    XmlQueryNodeSequence _ik_1 = _dob_1;
    XPathNavigator _ab_1 = default(XPathNavigator);
    _ab_1 = cadenaoriginal_4_0.SyncToNavigator(_ab_1, current);
    if (_ab_1.MoveToAttribute(runtime.GetAtomizedName(357), runtime.GetAtomizedName(1))) {
     _ik_1.AddClone(_ab_1);
      _ik_1 = _dob_1;
    }
   
      cadenaoriginal_4_0.b(_zx_1, _dob_1);
    XmlQueryRuntime _zx_2 = runtime;
    XmlQueryNodeSequence _dob_2 = default(XmlQueryNodeSequence);
    _dob_2 = XmlQueryNodeSequence.CreateOrReuse(_dob_2);
    XmlQueryNodeSequence _ik_2 = _dob_2;
    XPathNavigator _ab_2 = default(XPathNavigator);
    _ab_2 = cadenaoriginal_4_0.SyncToNavigator(_ab_2, current);
    if (_ab_2.MoveToAttribute(runtime.GetAtomizedName(358), runtime.GetAtomizedName(1))) {
     _ik_2.AddClone(_ab_2);
      _ik_2 = _dob_2;
    }
   
      // The choice of helper is made per attribute: the first two attributes of dm go to b and the
      // remaining four go to c.
      cadenaoriginal_4_0.c(_zx_2, _dob_2);
    XmlQueryRuntime _zx_3 = runtime;
    XmlQueryNodeSequence _dob_3 = default(XmlQueryNodeSequence);
    _dob_3 = XmlQueryNodeSequence.CreateOrReuse(_dob_3);
    XmlQueryNodeSequence _ik_3 = _dob_3;
    XPathNavigator _ab_3 = default(XPathNavigator);
    _ab_3 = cadenaoriginal_4_0.SyncToNavigator(_ab_3, current);
    if (_ab_3.MoveToAttribute(runtime.GetAtomizedName(359), runtime.GetAtomizedName(1))) {
     _ik_3.AddClone(_ab_3);
      _ik_3 = _dob_3;
    }
   
      cadenaoriginal_4_0.c(_zx_3, _dob_3);
    XmlQueryRuntime _zx_4 = runtime;
    XmlQueryNodeSequence _dob_4 = default(XmlQueryNodeSequence);
    _dob_4 = XmlQueryNodeSequence.CreateOrReuse(_dob_4);
    XmlQueryNodeSequence _ik_4 = _dob_4;
    XPathNavigator _ab_4 = default(XPathNavigator);
    _ab_4 = cadenaoriginal_4_0.SyncToNavigator(_ab_4, current);
    if (_ab_4.MoveToAttribute(runtime.GetAtomizedName(360), runtime.GetAtomizedName(1))) {
     _ik_4.AddClone(_ab_4);
      _ik_4 = _dob_4;
    }
   
      cadenaoriginal_4_0.c(_zx_4, _dob_4);
    XmlQueryRuntime _zx_5 = runtime;
    XmlQueryNodeSequence _dob_5 = default(XmlQueryNodeSequence);
    _dob_5 = XmlQueryNodeSequence.CreateOrReuse(_dob_5);
    XmlQueryNodeSequence _ik_5 = _dob_5;
    XPathNavigator _ab_5 = default(XPathNavigator);
    _ab_5 = cadenaoriginal_4_0.SyncToNavigator(_ab_5, current);
    if (_ab_5.MoveToAttribute(runtime.GetAtomizedName(361), runtime.GetAtomizedName(1))) {
     _ik_5.AddClone(_ab_5);
      _ik_5 = _dob_5;
    }
   
      cadenaoriginal_4_0.c(_zx_5, _dob_5);
      // The three child passes are separate loops, so children are grouped by name. Example:
      // children in document order X(362), Y(262), X(362) produce ib calls X, X, Y.
      ElementContentIterator _y = default(ElementContentIterator);
      _y.Create(current, runtime.GetAtomizedName(362), runtime.GetAtomizedName(363));
      while (_y.MoveNext()) {
        cadenaoriginal_4_0.ib(runtime, _y.Current);
      }
      ElementContentIterator _y_1 = default(ElementContentIterator);
      _y_1.Create(current, runtime.GetAtomizedName(262), runtime.GetAtomizedName(363));
      while (_y_1.MoveNext()) {
        cadenaoriginal_4_0.ib(runtime, _y_1.Current);
      }
      ElementContentIterator _y_2 = default(ElementContentIterator);
      _y_2.Create(current, runtime.GetAtomizedName(364), runtime.GetAtomizedName(363));
      while (_y_2.MoveNext()) {
        cadenaoriginal_4_0.ib(runtime, _y_2.Current);
      }
  }

  /// <summary>
  /// Reads no attributes. It only sends child elements with local index 365 in namespace 363 to ib,
  /// in document order.
  /// </summary>
  static private void dn(XmlQueryRuntime runtime, XPathNavigator current)
   {
    XmlQueryOutput _rt = runtime.Output;
      ElementContentIterator _y = default(ElementContentIterator);
      _y.Create(current, runtime.GetAtomizedName(365), runtime.GetAtomizedName(363));
      while (_y.MoveNext()) {
        cadenaoriginal_4_0.ib(runtime, _y.Current);
      }
  }

  /// <summary>
  /// Handles the longest run of attributes here, twelve, read in the fixed order 366, 367, 368,
  /// 369, 247, 248, 370, 371, 372, 373, 374, 375. Those at 366, 368 and 373 go to b and the other
  /// nine go to c. The element itself is then passed to hx last.
  /// </summary>
  static private void dp(XmlQueryRuntime runtime, XPathNavigator current)
   {
    XmlQueryOutput _rt = runtime.Output;
    XmlQueryRuntime _zx = runtime;
    XmlQueryNodeSequence _dob = default(XmlQueryNodeSequence);
    _dob = XmlQueryNodeSequence.CreateOrReuse(_dob);
    XmlQueryNodeSequence _ik = _dob;
    XPathNavigator _ab = default(XPathNavigator);
    _ab = cadenaoriginal_4_0.SyncToNavigator(_ab, current);
    if (_ab.MoveToAttribute(runtime.GetAtomizedName(366), runtime.GetAtomizedName(1))) {
     _ik.AddClone(_ab);
      _ik = _dob;
    }
   
      cadenaoriginal_4_0.b(_zx, _dob);
    XmlQueryRuntime _zx_1 = runtime;
    XmlQueryNodeSequence _dob_1 = default(XmlQueryNodeSequence);
    _dob_1 = XmlQueryNodeSequence.CreateOrReuse(_dob_1);
    XmlQueryNodeSequence _ik_1 = _dob_1;
    XPathNavigator _ab_1 = default(XPathNavigator);
    // Each attribute lookup passes current to SyncToNavigator again, so the search for the next
    // attribute begins at the element and not at the attribute found before it.
    _ab_1 = cadenaoriginal_4_0.SyncToNavigator(_ab_1, current);
    if (_ab_1.MoveToAttribute(runtime.GetAtomizedName(367), runtime.GetAtomizedName(1))) {
     _ik_1.AddClone(_ab_1);
      _ik_1 = _dob_1;
    }
   
      cadenaoriginal_4_0.c(_zx_1, _dob_1);
    XmlQueryRuntime _zx_2 = runtime;
    XmlQueryNodeSequence _dob_2 = default(XmlQueryNodeSequence);
    _dob_2 = XmlQueryNodeSequence.CreateOrReuse(_dob_2);
    XmlQueryNodeSequence _ik_2 = _dob_2;
    XPathNavigator _ab_2 = default(XPathNavigator);
    _ab_2 = cadenaoriginal_4_0.SyncToNavigator(_ab_2, current);
    if (_ab_2.MoveToAttribute(runtime.GetAtomizedName(368), runtime.GetAtomizedName(1))) {
     _ik_2.AddClone(_ab_2);
      _ik_2 = _dob_2;
    }
   
      cadenaoriginal_4_0.b(_zx_2, _dob_2);
    XmlQueryRuntime _zx_3 = runtime;
    XmlQueryNodeSequence _dob_3 = default(XmlQueryNodeSequence);
    _dob_3 = XmlQueryNodeSequence.CreateOrReuse(_dob_3);
    XmlQueryNodeSequence _ik_3 = _dob_3;
    XPathNavigator _ab_3 = default(XPathNavigator);
    _ab_3 = cadenaoriginal_4_0.SyncToNavigator(_ab_3, current);
    if (_ab_3.MoveToAttribute(runtime.GetAtomizedName(369), runtime.GetAtomizedName(1))) {
     _ik_3.AddClone(_ab_3);
      _ik_3 = _dob_3;
    }
   
      cadenaoriginal_4_0.c(_zx_3, _dob_3);
    XmlQueryRuntime _zx_4 = runtime;
    XmlQueryNodeSequence _dob_4 = default(XmlQueryNodeSequence);
    _dob_4 = XmlQueryNodeSequence.CreateOrReuse(_dob_4);
    XmlQueryNodeSequence _ik_4 = _dob_4;
    XPathNavigator _ab_4 = default(XPathNavigator);
    _ab_4 = cadenaoriginal_4_0.SyncToNavigator(_ab_4, current);
    if (_ab_4.MoveToAttribute(runtime.GetAtomizedName(247), runtime.GetAtomizedName(1))) {
     _ik_4.AddClone(_ab_4);
      _ik_4 = _dob_4;
    }
   
      cadenaoriginal_4_0.c(_zx_4, _dob_4);
    XmlQueryRuntime _zx_5 = runtime;
    XmlQueryNodeSequence _dob_5 = default(XmlQueryNodeSequence);
    _dob_5 = XmlQueryNodeSequence.CreateOrReuse(_dob_5);
    XmlQueryNodeSequence _ik_5 = _dob_5;
    XPathNavigator _ab_5 = default(XPathNavigator);
    _ab_5 = cadenaoriginal_4_0.SyncToNavigator(_ab_5, current);
    if (_ab_5.MoveToAttribute(runtime.GetAtomizedName(248), runtime.GetAtomizedName(1))) {
     _ik_5.AddClone(_ab_5);
      _ik_5 = _dob_5;
    }
   
      cadenaoriginal_4_0.c(_zx_5, _dob_5);
    XmlQueryRuntime _zx_6 = runtime;
    XmlQueryNodeSequence _dob_6 = default(XmlQueryNodeSequence);
    _dob_6 = XmlQueryNodeSequence.CreateOrReuse(_dob_6);
    XmlQueryNodeSequence _ik_6 = _dob_6;
    XPathNavigator _ab_6 = default(XPathNavigator);
    _ab_6 = cadenaoriginal_4_0.SyncToNavigator(_ab_6, current);
    if (_ab_6.MoveToAttribute(runtime.GetAtomizedName(370), runtime.GetAtomizedName(1))) {
     _ik_6.AddClone(_ab_6);
      _ik_6 = _dob_6;
    }
   
      cadenaoriginal_4_0.c(_zx_6, _dob_6);
    XmlQueryRuntime _zx_7 = runtime;
    XmlQueryNodeSequence _dob_7 = default(XmlQueryNodeSequence);
    _dob_7 = XmlQueryNodeSequence.CreateOrReuse(_dob_7);
    XmlQueryNodeSequence _ik_7 = _dob_7;
    XPathNavigator _ab_7 = default(XPathNavigator);
    _ab_7 = cadenaoriginal_4_0.SyncToNavigator(_ab_7, current);
    if (_ab_7.MoveToAttribute(runtime.GetAtomizedName(371), runtime.GetAtomizedName(1))) {
     _ik_7.AddClone(_ab_7);
      _ik_7 = _dob_7;
    }
   
      cadenaoriginal_4_0.c(_zx_7, _dob_7);
    XmlQueryRuntime _zx_8 = runtime;
    XmlQueryNodeSequence _dob_8 = default(XmlQueryNodeSequence);
    _dob_8 = XmlQueryNodeSequence.CreateOrReuse(_dob_8);
    XmlQueryNodeSequence _ik_8 = _dob_8;
    XPathNavigator _ab_8 = default(XPathNavigator);
    _ab_8 = cadenaoriginal_4_0.SyncToNavigator(_ab_8, current);
    if (_ab_8.MoveToAttribute(runtime.GetAtomizedName(372), runtime.GetAtomizedName(1))) {
     _ik_8.AddClone(_ab_8);
      _ik_8 = _dob_8;
    }
   
      cadenaoriginal_4_0.c(_zx_8, _dob_8);
    XmlQueryRuntime _zx_9 = runtime;
    XmlQueryNodeSequence _dob_9 = default(XmlQueryNodeSequence);
    _dob_9 = XmlQueryNodeSequence.CreateOrReuse(_dob_9);
    XmlQueryNodeSequence _ik_9 = _dob_9;
    XPathNavigator _ab_9 = default(XPathNavigator);
    _ab_9 = cadenaoriginal_4_0.SyncToNavigator(_ab_9, current);
    if (_ab_9.MoveToAttribute(runtime.GetAtomizedName(373), runtime.GetAtomizedName(1))) {
     _ik_9.AddClone(_ab_9);
      _ik_9 = _dob_9;
    }
   
      // This is the third and last attribute in dp whose sequence goes to b. The attributes just
      // before and after it go to c.
      cadenaoriginal_4_0.b(_zx_9, _dob_9);
    XmlQueryRuntime _zx_10 = runtime;
    XmlQueryNodeSequence _dob_10 = default(XmlQueryNodeSequence);
    _dob_10 = XmlQueryNodeSequence.CreateOrReuse(_dob_10);
    XmlQueryNodeSequence _ik_10 = _dob_10;
    XPathNavigator _ab_10 = default(XPathNavigator);
    _ab_10 = cadenaoriginal_4_0.SyncToNavigator(_ab_10, current);
    if (_ab_10.MoveToAttribute(runtime.GetAtomizedName(374), runtime.GetAtomizedName(1))) {
     _ik_10.AddClone(_ab_10);
      _ik_10 = _dob_10;
    }
   
      cadenaoriginal_4_0.c(_zx_10, _dob_10);
    XmlQueryRuntime _zx_11 = runtime;
    XmlQueryNodeSequence _dob_11 = default(XmlQueryNodeSequence);
    _dob_11 = XmlQueryNodeSequence.CreateOrReuse(_dob_11);
    XmlQueryNodeSequence _ik_11 = _dob_11;
    XPathNavigator _ab_11 = default(XPathNavigator);
    _ab_11 = cadenaoriginal_4_0.SyncToNavigator(_ab_11, current);
    if (_ab_11.MoveToAttribute(runtime.GetAtomizedName(375), runtime.GetAtomizedName(1))) {
     _ik_11.AddClone(_ab_11);
      _ik_11 = _dob_11;
    }
   
      cadenaoriginal_4_0.c(_zx_11, _dob_11);
      // hx runs only after all twelve attribute calls have returned. It receives the element
      // navigator itself rather than a node sequence.
      cadenaoriginal_4_0.hx(runtime, current);
  }

  /// <summary>
  /// Attributes 376 and 377 go to b, 378 to c, 379 to b and 380 to c, in that order. Then five
  /// child passes, local indices 249, 381, 382, 383 and 384 in namespace 363, each send their
  /// matches to ib.
  /// </summary>
  static private void dq(XmlQueryRuntime runtime, XPathNavigator current)
   {
    XmlQueryOutput _rt = runtime.Output;
    XmlQueryRuntime _zx = runtime;
    XmlQueryNodeSequence _dob = default(XmlQueryNodeSequence);
    _dob = XmlQueryNodeSequence.CreateOrReuse(_dob);
    XmlQueryNodeSequence _ik = _dob;
    XPathNavigator _ab = default(XPathNavigator);
    _ab = cadenaoriginal_4_0.SyncToNavigator(_ab, current);
    if (_ab.MoveToAttribute(runtime.GetAtomizedName(376), runtime.GetAtomizedName(1))) {
     _ik.AddClone(_ab);
      _ik = _dob;
    }
   
      cadenaoriginal_4_0.b(_zx, _dob);
    XmlQueryRuntime _zx_1 = runtime;
    XmlQueryNodeSequence _dob_1 = default(XmlQueryNodeSequence);
    _dob_1 = XmlQueryNodeSequence.CreateOrReuse(_dob_1);
    XmlQueryNodeSequence _ik_1 = _dob_1;
    XPathNavigator _ab_1 = default(XPathNavigator);
    _ab_1 = cadenaoriginal_4_0.SyncToNavigator(_ab_1, current);
    if (_ab_1.MoveToAttribute(runtime.GetAtomizedName(377), runtime.GetAtomizedName(1))) {
     _ik_1.AddClone(_ab_1);
      _ik_1 = _dob_1;
    }
   
      cadenaoriginal_4_0.b(_zx_1, _dob_1);
    XmlQueryRuntime _zx_2 = runtime;
    XmlQueryNodeSequence _dob_2 = default(XmlQueryNodeSequence);
    _dob_2 = XmlQueryNodeSequence.CreateOrReuse(_dob_2);
    XmlQueryNodeSequence _ik_2 = _dob_2;
    XPathNavigator _ab_2 = default(XPathNavigator);
    _ab_2 = cadenaoriginal_4_0.SyncToNavigator(_ab_2, current);
    if (_ab_2.MoveToAttribute(runtime.GetAtomizedName(378), runtime.GetAtomizedName(1))) {
     _ik_2.AddClone(_ab_2);
      _ik_2 = _dob_2;
    }
   
      // As in dm and dp, b and c alternate per attribute, so each attribute index is tied to one
      // helper and reordering these blocks changes the order of the calls to both.
      cadenaoriginal_4_0.c(_zx_2, _dob_2);
    XmlQueryRuntime _zx_3 = runtime;
    XmlQueryNodeSequence _dob_3 = default(XmlQueryNodeSequence);
    _dob_3 = XmlQueryNodeSequence.CreateOrReuse(_dob_3);
    XmlQueryNodeSequence _ik_3 = _dob_3;
    XPathNavigator _ab_3 = default(XPathNavigator);
    _ab_3 = cadenaoriginal_4_0.SyncToNavigator(_ab_3, current);
    if (_ab_3.MoveToAttribute(runtime.GetAtomizedName(379), runtime.GetAtomizedName(1))) {
     _ik_3.AddClone(_ab_3);
      _ik_3 = _dob_3;
    }
   
      cadenaoriginal_4_0.b(_zx_3, _dob_3);
    XmlQueryRuntime _zx_4 = runtime;
    XmlQueryNodeSequence _dob_4 = default(XmlQueryNodeSequence);
    _dob_4 = XmlQueryNodeSequence.CreateOrReuse(_dob_4);
    XmlQueryNodeSequence _ik_4 = _dob_4;
    XPathNavigator _ab_4 = default(XPathNavigator);
    _ab_4 = cadenaoriginal_4_0.SyncToNavigator(_ab_4, current);
    if (_ab_4.MoveToAttribute(runtime.GetAtomizedName(380), runtime.GetAtomizedName(1))) {
     _ik_4.AddClone(_ab_4);
      _ik_4 = _dob_4;
    }
   
      cadenaoriginal_4_0.c(_zx_4, _dob_4);
      // Each pass restarts from current, so a child is visited only by the pass whose local name
      // it carries. The passes run in the fixed order 249, 381, 382, 383, 384 regardless of where
      // the children sit in the document.
      ElementContentIterator _y = default(ElementContentIterator);
      _y.Create(current, runtime.GetAtomizedName(249), runtime.GetAtomizedName(363));
      while (_y.MoveNext()) {
        cadenaoriginal_4_0.ib(runtime, _y.Current);
      }
      ElementContentIterator _y_1 = default(ElementContentIterator);
      _y_1.Create(current, runtime.GetAtomizedName(381), runtime.GetAtomizedName(363));
      while (_y_1.MoveNext()) {
        cadenaoriginal_4_0.ib(runtime, _y_1.Current);
      }
      ElementContentIterator _y_2 = default(ElementContentIterator);
      _y_2.Create(current, runtime.GetAtomizedName(382), runtime.GetAtomizedName(363));
      while (_y_2.MoveNext()) {
        cadenaoriginal_4_0.ib(runtime, _y_2.Current);
      }
      ElementContentIterator _y_3 = default(ElementContentIterator);
      _y_3.Create(current, runtime.GetAtomizedName(383), runtime.GetAtomizedName(363));
      while (_y_3.MoveNext()) {
        cadenaoriginal_4_0.ib(runtime, _y_3.Current);
      }
      // The last pass, local index 384, ends the method. An element with none of the five child
      // names produces no ib calls at all, though b and c were still called for each of the five
      // attributes.
      ElementContentIterator _y_4 = default(ElementContentIterator);
      _y_4.Create(current, runtime.GetAtomizedName(384), runtime.GetAtomizedName(363));
      while (_y_4.MoveNext()) {
        cadenaoriginal_4_0.ib(runtime, _y_4.Current);
      }
  }
}
