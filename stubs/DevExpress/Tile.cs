// Stand-in for DevExpress's tile control (see XtraEditors.cs): groups of tiles drawn side by side,
// each showing its text, image and checked state and raising ItemClick when clicked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileItemContentAlignment { Default, MiddleCenter, BottomCenter }
    public enum TileItemImageScaleMode { Default, ZoomInside }
    public enum TileItemSize { Default, Medium, Wide }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemEventArgs : EventArgs
    {
        public TileItem Item { get; set; }
    }

    public class TileAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class TileItemElement
    {
        public Image Image { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public string Text { get; set; }
    }

    public class TileGroup : Component
    {
        public string Name { get; set; }
        public List<TileItem> Items { get; } = new List<TileItem>();
    }

    public class TileItem : Component
    {
        private bool marcado;
        private Image imagem;

        internal readonly Control Quadro;

        public event TileItemClickEventHandler ItemClick;

        public TileItem()
        {
            Quadro = new QuadroDoItem(this);
        }

        public string Name { get; set; }
        public int Id { get; set; }
        public TileItemSize ItemSize { get; set; }
        public Padding Padding { get; set; }
        public TileAppearance AppearanceItem { get; } = new TileAppearance();
        public List<TileItemElement> Elements { get; } = new List<TileItemElement>();

        public bool Checked
        {
            get => marcado;
            set { marcado = value; Quadro.Invalidate(); }
        }

        public Image Image
        {
            get => imagem;
            set { imagem = value; Quadro.Invalidate(); }
        }

        public void PerformItemClick()
        {
            ItemClick?.Invoke(this, new TileItemEventArgs { Item = this });
        }

        private class QuadroDoItem : Control
        {
            private readonly TileItem item;

            public QuadroDoItem(TileItem item)
            {
                this.item = item;
                DoubleBuffered = true;
                Cursor = Cursors.Hand;
            }

            protected override void OnClick(EventArgs e)
            {
                base.OnClick(e);
                item.PerformItemClick();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                var aparencia = item.AppearanceItem.Normal;
                var g = e.Graphics;
                var area = ClientRectangle;
                g.Clear(aparencia.Options.UseBackColor ? aparencia.BackColor : Color.SteelBlue);
                var elemento = item.Elements.Count > 0 ? item.Elements[0] : new TileItemElement();
                var imagem = item.Image ?? elemento.Image;
                if (imagem != null)
                {
                    if (elemento.ImageScaleMode == TileItemImageScaleMode.ZoomInside)
                    {
                        float escala = Math.Min((float)area.Width / imagem.Width, (float)area.Height / imagem.Height);
                        var tamanho = new Size((int)(imagem.Width * escala), (int)(imagem.Height * escala));
                        g.DrawImage(imagem, new Rectangle((area.Width - tamanho.Width) / 2, (area.Height - tamanho.Height) / 2, tamanho.Width, tamanho.Height));
                    }
                    else
                        g.DrawImage(imagem, (area.Width - imagem.Width) / 2, area.Height - imagem.Height - 8, imagem.Width, imagem.Height);
                }
                var cor = aparencia.Options.UseForeColor ? aparencia.ForeColor : Color.White;
                TextRenderer.DrawText(g, elemento.Text, Font, new Rectangle(6, 6, area.Width - 12, area.Height - 12), cor, TextFormatFlags.WordBreak);
                if (item.Checked)
                    using (var borda = new Pen(Color.RoyalBlue, 4))
                        g.DrawRectangle(borda, 2, 2, area.Width - 4, area.Height - 4);
                if (aparencia.Options.UseBorderColor)
                    using (var borda = new Pen(aparencia.BorderColor))
                        g.DrawRectangle(borda, 0, 0, area.Width - 1, area.Height - 1);
            }
        }
    }

    /// <summary>Lays the tiles of every group out in one row, a gap between groups.</summary>
    public class TileControl : Control
    {
        /// <summary>
        /// AllowDrag and DragSize are only stored in this stub, so tiles cannot be dragged, unlike
        /// DevExpress, where AllowDrag lets the user move tiles.
        /// </summary>
        public bool AllowDrag { get; set; }
        public bool AllowSelectedItemBorder { get; set; }
        public TileAppearance AppearanceItem { get; } = new TileAppearance();
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Size DragSize { get; set; }
        public int MaxId { get; set; }
        public List<TileGroup> Groups { get; } = new List<TileGroup>();

        public TileControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// In this stub tiles are placed once, when the control is created, in a single row 120
        /// pixels high, a Wide tile taking 2 × 120 + 8 = 248 pixels. A tile or group added later is
        /// not shown, unlike DevExpress, which shows items added to a group at any time.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            int x = 12, altura = 120;
            foreach (var grupo in Groups)
            {
                foreach (var item in grupo.Items)
                {
                    int largura = item.ItemSize == TileItemSize.Wide ? 2 * altura + 8 : altura;
                    item.Quadro.Bounds = new Rectangle(x, Padding.Top, largura, altura);
                    if (!item.AppearanceItem.Normal.Options.UseBorderColor)
                    {
                        item.AppearanceItem.Normal.BorderColor = AppearanceItem.Normal.BorderColor;
                        item.AppearanceItem.Normal.Options.UseBorderColor = AppearanceItem.Normal.Options.UseBorderColor;
                    }
                    Controls.Add(item.Quadro);
                    x += largura + 8;
                }
                x += 24;
            }
        }
    }
}
