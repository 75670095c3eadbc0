// Stand-in de DevExpress.XtraGrid/XtraTreeList (botones del navegador sobre la rejilla y el árbol): ver README, "Stand-ins".
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : INavigatableControl
    {
        ControlNavigator navegador;
        bool usaNavegador;

        /// <summary>Navegador al pie de la rejilla (visible con UseEmbeddedNavigator).</summary>
        public ControlNavigator EmbeddedNavigator
        {
            get
            {
                if (navegador == null)
                {
                    navegador = new ControlNavigator { Dock = DockStyle.Bottom, NavigatableControl = this, Visible = usaNavegador };
                    Controls.Add(navegador);
                }
                return navegador;
            }
        }

        public bool UseEmbeddedNavigator
        {
            get { return usaNavegador; }
            set { usaNavegador = value; EmbeddedNavigator.Visible = value; }
        }

        /// <summary>Lo que hace cada botón del navegador sobre la vista principal.</summary>
        public void DoAction(NavigatorButtonType button)
        {
            var v = mainView as ColumnView;
            if (v == null) return;
            int n = v.DataRowCount, f = v.FocusedRowHandle, pagina = Math.Max(Rejilla.DisplayedRowCount(false), 1);
            switch (button)
            {
                case NavigatorButtonType.First: if (n > 0) v.FocusedRowHandle = 0; break;
                case NavigatorButtonType.Last: if (n > 0) v.FocusedRowHandle = n - 1; break;
                case NavigatorButtonType.Prev: if (f > 0) v.FocusedRowHandle = f - 1; break;
                case NavigatorButtonType.Next: if (f < n - 1) v.FocusedRowHandle = Math.Max(f + 1, 0); break;
                case NavigatorButtonType.PrevPage: if (n > 0) v.FocusedRowHandle = Math.Max(f - pagina, 0); break;
                case NavigatorButtonType.NextPage: if (n > 0) v.FocusedRowHandle = Math.Min(Math.Max(f, 0) + pagina, n - 1); break;
                case NavigatorButtonType.Append: v.AddNewRow(); break;
                case NavigatorButtonType.Remove: v.DeleteRow(f); break;
                case NavigatorButtonType.Edit: Rejilla.BeginEdit(true); break;
                case NavigatorButtonType.EndEdit: v.CloseEditor(); break;
                case NavigatorButtonType.CancelEdit: Rejilla.CancelEdit(); break;
            }
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public partial class TreeList : INavigatableControl
    {
        /// <summary>Los botones de movimiento recorren los nodos visibles.</summary>
        public void DoAction(NavigatorButtonType button)
        {
            var nodos = new List<TreeNode>();
            for (var n = base.Nodes.Count > 0 ? base.Nodes[0] : null; n != null; n = n.NextVisibleNode) nodos.Add(n);
            if (nodos.Count == 0) return;
            int i = SelectedNode == null ? -1 : nodos.IndexOf(SelectedNode);
            switch (button)
            {
                case NavigatorButtonType.First: i = 0; break;
                case NavigatorButtonType.Last: i = nodos.Count - 1; break;
                // PrevPage and NextPage move a single node here. The DevExpress TreeList moves
                // them by a page of visible nodes.
                case NavigatorButtonType.Prev: case NavigatorButtonType.PrevPage: i = Math.Max(i - 1, 0); break;
                case NavigatorButtonType.Next: case NavigatorButtonType.NextPage: i = Math.Min(i + 1, nodos.Count - 1); break;
                default: return;
            }
            SelectedNode = nodos[i];
        }
    }
}
