// Stand-in de DevExpress.XtraTreeList (árbol sobre TreeView, armado de una lista plana por KeyFieldName/ParentFieldName): ver README, "Stand-ins".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        public string Name { get; set; }
        public string FieldName { get; set; } = string.Empty;
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public override string ToString() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn this[string fieldName] { get { return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); } }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>Nodo del árbol: una fila del origen.</summary>
    public class TreeListNode : TreeNode
    {
        internal TreeListNode(TreeList treeList, object row) { TreeList = treeList; Row = row; }
        public TreeList TreeList { get; }
        internal object Row { get; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public object GetValue(string fieldName) { return TreeList.Valor(Row, fieldName); }
        public object GetValue(TreeListColumn column) { return GetValue(column.FieldName); }
    }

    public class TreeListNodes : IEnumerable
    {
        readonly TreeNodeCollection nodos;
        internal TreeListNodes(TreeNodeCollection nodos) { this.nodos = nodos; }
        public int Count { get { return nodos.Count; } }
        public TreeListNode this[int index] { get { return index >= 0 && index < nodos.Count ? nodos[index] as TreeListNode : null; } }
        public IEnumerator GetEnumerator() { return nodos.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum FilterMode { Default, Standard, Smart, Extended, ParentBranch, EntireBranch, Matches }

    /// <summary>
    /// Like the other option classes here, these flags are only stored. Of all the options, this
    /// stub reads only AllowExpandOnDblClick and FilterMode, whereas in DevExpress each option
    /// changes how the control behaves.
    /// </summary>
    public class TreeListOptionsBehavior
    {
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool Editable { get; set; } = true;
    }

    public class TreeListOptionsCustomization
    {
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
    }

    public class TreeListOptionsFilter
    {
        public FilterMode FilterMode { get; set; }
        public bool ExpandNodesOnFiltering { get; set; }
    }

    public class TreeListOptionsFind
    {
        public bool AllowFindPanel { get; set; }
        public bool AlwaysVisible { get; set; }
        public bool ExpandNodesOnIncrementalSearch { get; set; }
    }

    public class TreeListOptionsView
    {
        public bool ShowIndentAsRowStyle { get; set; }
    }

    /// <summary>
    /// Only Node is filled in here, whereas the DevExpress hit info also tells which column and
    /// which part of the control was hit.
    /// </summary>
    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
    }

    /// <summary>Árbol de las filas de DataSource: cada fila cuelga de la fila cuyo KeyFieldName es su ParentFieldName.</summary>
    public partial class TreeList : TreeView, ISupportInitialize
    {
        object dataSource;
        IBindingList enlazada;
        string filtro = string.Empty;

        public TreeList() { HideSelection = false; FullRowSelect = true; }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (enlazada != null) enlazada.ListChanged -= AlCambiarLista;
                dataSource = value;
                enlazada = Filas as IBindingList;
                if (enlazada != null) enlazada.ListChanged += AlCambiarLista;
                Arma();
            }
        }

        public new TreeListNodes Nodes { get { return new TreeListNodes(base.Nodes); } }
        public TreeListNode FocusedNode { get { return SelectedNode as TreeListNode; } set { SelectedNode = value; } }

        internal IList Filas
        {
            get
            {
                var tabla = dataSource as System.Data.DataTable;
                if (tabla != null) return tabla.DefaultView;
                var fuente = dataSource as IListSource;
                return fuente != null ? fuente.GetList() : dataSource as IList;
            }
        }

        internal object Valor(object fila, string campo)
        {
            if (fila == null || string.IsNullOrEmpty(campo)) return null;
            var p = TypeDescriptor.GetProperties(fila).Find(campo, true);
            return p?.GetValue(fila);
        }

        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        public void ForceInitialize() { Arma(); }
        public void RefreshDataSource() { Arma(); }

        public TreeListHitInfo CalcHitInfo(Point pt) { return new TreeListHitInfo { Node = GetNodeAt(pt) as TreeListNode }; }

        /// <summary>
        /// An ItemChanged notification does not rebuild the nodes, so an edited row keeps its old
        /// node text while GetValue reads the new value; a DevExpress TreeList refreshes the
        /// changed node.
        /// </summary>
        void AlCambiarLista(object sender, ListChangedEventArgs e) { if (e.ListChangedType != ListChangedType.ItemChanged) Arma(); }

        /// <summary>Deja solo las ramas con algún texto que contenga el dado (vacío: todas).</summary>
        public void ApplyFindFilter(string texto)
        {
            filtro = texto ?? string.Empty;
            Arma();
            if (filtro != string.Empty) ExpandAll();
        }

        string Texto(object fila)
        {
            // DevExpress draws each column in its own cell, while this TreeView stub joins the
            // visible columns' values, ordered by VisibleIndex, into one node text separated by
            // three spaces. When no column is visible, it shows the key field instead.
            var columnas = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (columnas.Count == 0) return Convert.ToString(Valor(fila, KeyFieldName));
            return string.Join("   ", columnas.Select(c => Convert.ToString(Valor(fila, c.FieldName))));
        }

        /// <summary>Arma los nodos; conserva el nodo con foco por su llave.</summary>
        void Arma()
        {
            object llaveFoco = FocusedNode?.GetValue(KeyFieldName);
            BeginUpdate();
            try
            {
                base.Nodes.Clear();
                var filas = Filas;
                if (filas == null) return;
                var porLlave = new Dictionary<string, TreeListNode>();
                var nodos = new List<TreeListNode>();
                foreach (object fila in filas)
                {
                    var n = new TreeListNode(this, fila) { Text = Texto(fila) };
                    nodos.Add(n);
                    string llave = Convert.ToString(Valor(fila, KeyFieldName));
                    if (!porLlave.ContainsKey(llave)) porLlave[llave] = n;
                }
                var visibles = Filtra(nodos, porLlave);
                foreach (var n in nodos)
                {
                    if (!visibles.Contains(n)) continue;
                    TreeListNode padre;
                    porLlave.TryGetValue(Convert.ToString(Valor(n.Row, ParentFieldName)), out padre);
                    if (padre != null && padre != n && visibles.Contains(padre)) padre.Nodes.Add(n); else base.Nodes.Add(n);
                }
                if (llaveFoco != null)
                {
                    TreeListNode foco;
                    if (porLlave.TryGetValue(Convert.ToString(llaveFoco), out foco) && visibles.Contains(foco)) SelectedNode = foco;
                }
            }
            finally { EndUpdate(); }
        }

        HashSet<TreeListNode> Filtra(List<TreeListNode> nodos, Dictionary<string, TreeListNode> porLlave)
        {
            if (filtro == string.Empty) return new HashSet<TreeListNode>(nodos);
            var visibles = new HashSet<TreeListNode>();
            Func<TreeListNode, TreeListNode> padreDe = n =>
            {
                TreeListNode p;
                return porLlave.TryGetValue(Convert.ToString(Valor(n.Row, ParentFieldName)), out p) && p != n ? p : null;
            };
            var coinciden = nodos.Where(n => n.Text.IndexOf(filtro, StringComparison.CurrentCultureIgnoreCase) >= 0).ToList();
            foreach (var n in coinciden)
                for (var p = n; p != null && visibles.Add(p); p = padreDe(p)) { }
            // Only EntireBranch is told apart here, and it also shows every descendant of a match.
            // Every other mode, Matches included, shows the matches with their ancestors, whereas
            // DevExpress gives each FilterMode its own rules.
            if (OptionsFilter.FilterMode == FilterMode.EntireBranch)
                foreach (var n in nodos)
                    for (var p = padreDe(n); p != null; p = padreDe(p))
                        if (coinciden.Contains(p)) { visibles.Add(n); break; }
            return visibles;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var nodo = GetNodeAt(e.Location);
            if (nodo != null) SelectedNode = nodo;
            base.OnMouseDown(new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
        }

        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            if (OptionsBehavior.AllowExpandOnDblClick) base.OnNodeMouseDoubleClick(e);
        }
    }

    /// <summary>Panel de búsqueda: lo escrito en FindEdit filtra el árbol.</summary>
    public class FindControl : Panel
    {
        public FindControl(TreeList treeList)
        {
            Name = "FindControlCore";
            Height = 24;
            Dock = DockStyle.Top;
            FindEdit = new TextEdit { Dock = DockStyle.Fill };
            FindEdit.EditValueChanged += (s, e) => treeList?.ApplyFindFilter(FindEdit.Text);
            Controls.Add(FindEdit);
        }
        public TextEdit FindEdit { get; }
    }
}
