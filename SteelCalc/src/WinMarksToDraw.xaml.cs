/*
 * Lets the user group marks into drawings. Unassigned marks sit in a sorted list, and each drawing
 * item shows its marks as rows built in code. Every move keeps two things in step: the mark leaves
 * or re-enters the unassigned list, and it is added to or removed from CadDrawing.Marks together
 * with its row. Rows are found through the visual tree of the drawing's ListBoxItem, so a row's
 * position in the item's panel must equal the mark's index in Marks. The caller reads the result
 * from Drawings after the dialog closes.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace SteelCalc
{
    /// <summary>
    /// Interaction logic for WinMarksToDraw.xaml
    /// </summary>
    public partial class WinMarksToDraw : Window
    {
        /// <summary>
        /// Unassigned marks, bound to lb_marks; InsertMarkToList keeps them in sort order.
        /// </summary>
        ObservableCollection<Mark> marks;

        /// <summary>
        /// A new collection built from the list passed in; the CadDrawing objects in it are the
        /// caller's, so their Marks lists are edited directly.
        /// </summary>
        public ObservableCollection<CadDrawing> Drawings { get; private set; }

        public WinMarksToDraw(List<Mark> marks, List<CadDrawing> drawings)
        {
            Drawings = new ObservableCollection<CadDrawing>(drawings);
            // Sorts the caller's list in place before copying it, which InsertMarkToList relies
            // on.
            marks.Sort();
            this.marks = new ObservableCollection<Mark>(marks);

            InitializeComponent();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            lb_marks.ItemsSource = marks;
            lb_drawings.ItemsSource = Drawings;

            // Drawings passed in already hold their marks. Those marks are removed from the
            // unassigned list and only their rows are drawn; onlyVisual keeps them from being
            // added to Marks a second time.
            foreach (var dr in Drawings)
                foreach (var mark in dr.Marks)
                {
                    marks.Remove(mark);
                    AddMarkToDrw(mark, Drawings.IndexOf(dr), true);
                }
        }
        private void Click_NewDrw(object sender, RoutedEventArgs e)
        {
            CadDrawing drawing = new CadDrawing();
            Drawings.Add(drawing);
            lb_drawings.SelectedItem = drawing;
        }
        private void Click_RemoveDrw(object sender, RoutedEventArgs e)
        {
            // With one drawing selected, the selection moves to whichever drawing now sits at the
            // same index, if there is one.
            if (lb_drawings.SelectedItems.Count == 1)
            {
                int index = lb_drawings.SelectedIndex;
                DrwDelete(lb_drawings.SelectedItem as CadDrawing);
                if (index >= Drawings.Count) return;
                lb_drawings.SelectedIndex = index;
                return;
            }
            if (lb_drawings.SelectedItems.Count > 1)
            {
                // The selection is copied first because removing drawings changes SelectedItems
                // while it is being enumerated.
                List<CadDrawing> drwsDel = new List<CadDrawing>();
                foreach (CadDrawing drw in lb_drawings.SelectedItems)
                    drwsDel.Add(drw);
                foreach (CadDrawing item in drwsDel)
                    DrwDelete(item);
            }
        }
        /// <summary>
        /// Returns each of the drawing's marks to the unassigned list before removing the drawing.
        /// </summary>
        void DrwDelete(CadDrawing drawing)
        {
            foreach (Mark mark in drawing.Marks)
                InsertMarkToList(mark);
            Drawings.Remove(drawing);
        }
        void Click_AddMark(object sender, RoutedEventArgs e)
        {
            if (lb_marks.SelectedItems.Count == 0) return;
            int drwIndex = lb_drawings.SelectedIndex;
            if (drwIndex == -1) return;

            lb_drawings.UpdateLayout();
            // The selection is copied before any marks are moved, because removing them from marks
            // changes lb_marks.SelectedItems.
            List<Mark> marksAdd = new List<Mark>();
            foreach (Mark item in lb_marks.SelectedItems)
                marksAdd.Add(item);
            foreach (var mark in marksAdd)
            {
                AddMarkToDrw(mark, drwIndex, false);
                marks.Remove(mark);
            }
        }
        private void Click_ManyDrawings(object sender, RoutedEventArgs e)
        {
            if (lb_marks.SelectedItems.Count == 0) return;

            List<Mark> list = new List<Mark>();
            foreach (Mark item in lb_marks.SelectedItems)
                list.Add(item);
            foreach (Mark item in list)
            {
                // Creates one new drawing per selected mark; IndexOf finds the new drawing at the
                // last position.
                CadDrawing drawing = new CadDrawing();
                Drawings.Add(drawing);
                int index = Drawings.IndexOf(drawing);
                AddMarkToDrw(item, index, false);
                marks.Remove(item);
            }
        }
        private void Click_Clear(object sender, RoutedEventArgs e)
        {
            // Marks go back to the unassigned list, and their rows disappear along with the
            // drawing items.
            foreach (var drw in Drawings)
                foreach (var mark in drw.Marks)
                    InsertMarkToList(mark);
            Drawings.Clear();
        }
        void AddMarkToDrw(Mark mark, int drwIndex, bool onlyVisual)
        {
            // Forces containers to be generated, so a drawing added just before still has a
            // ListBoxItem to find.
            lb_drawings.UpdateLayout();
            // FindStackPanel takes the first StackPanel found in the
            // item's visual tree, which must be the template's mark panel.
            ListBoxItem lbItem = lb_drawings.ItemContainerGenerator.ContainerFromIndex(drwIndex) as ListBoxItem;
            StackPanel sp1 = FindStackPanel(lbItem);
            // Each row is a Border holding a horizontal panel with the mark name and a delete
            // button; Btn_del_Click walks back up this same nesting.
            Border b = new Border();
            sp1.Children.Add(b);
            StackPanel sp2 = new StackPanel() { Orientation = Orientation.Horizontal };
            b.Child = sp2;

            TextBlock tb = new TextBlock() { Text = mark.OutputName };
            sp2.Children.Add(tb);
            Button btn = new Button();
            btn.Content = new Image();
            btn.Click += Btn_del_Click;
            sp2.Children.Add(btn);

            // Rows are always appended, just as marks are appended to Marks, so row order and
            // Marks order stay equal.
            if (!onlyVisual) Drawings[drwIndex].Marks.Add(mark);
        }
        private void Btn_del_Click(object sender, RoutedEventArgs e)
        {
            // Here sp1 is the row panel and sp2 is the drawing's mark panel; the Border's position
            // among sp2's children is taken as the mark's index in Marks.
            Button btn = (Button)sender;
            StackPanel sp1 = (StackPanel)btn.Parent;
            Border b = (Border)sp1.Parent;
            StackPanel sp2 = (StackPanel)b.Parent;
            int markIndex = sp2.Children.IndexOf(b);
            sp2.Children.Remove(b);

            // The drawing is found from the visual tree rather than from the selection, so a row
            // can be deleted in a drawing that is not selected.
            int drwIndex = GetDrwIndex(sp2);

            var drawing = Drawings[drwIndex];
            var mark = drawing.Marks[markIndex];
            drawing.Marks.Remove(mark);
            InsertMarkToList(mark);
        }
        /// <summary>
        /// Inserts before the first mark whose CompareTo returns 1, keeping the list sorted; for
        /// example, with [A, C], B is placed at index 1. A mark that no existing mark exceeds goes
        /// to the end.
        /// </summary>
        private void InsertMarkToList(Mark mark)
        {
            if (marks.Count == 0) { marks.Add(mark); return; }
            for (int i = 0; i < marks.Count; i++)
            {
                if (marks[i].CompareTo(mark) == 1) { marks.Insert(i, mark); return; }
            }
            marks.Add(mark); return;
        }
        /// <summary>
        /// Depth-first search that returns the first StackPanel below parent, or null when there is
        /// none.
        /// </summary>
        StackPanel FindStackPanel(DependencyObject parent)
        {
            if (parent == null) return null;
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                if (child is StackPanel) return (StackPanel)child;
                StackPanel result = FindStackPanel(child);
                if (result != null) return result;
            }
            return null;
        }
        /// <summary>
        /// Walks up from the mark panel to the enclosing ListBoxItem and returns that item's index
        /// in lb_drawings.
        /// </summary>
        int GetDrwIndex(StackPanel sp1)
        {
            DependencyObject parent = VisualTreeHelper.GetParent(sp1) as Grid;
            while (parent != null && !(parent is ListBoxItem)) parent = VisualTreeHelper.GetParent(parent);
            return lb_drawings.ItemContainerGenerator.IndexFromContainer(parent);
        }

        private void ListBoxItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            CadDrawing drawing;
            // Double-clicking a mark creates and selects a drawing when none exist; when drawings
            // exist but none is selected, it does nothing.
            if (Drawings.Count == 0)
            {
                drawing = new CadDrawing();
                Drawings.Add(drawing);
                lb_drawings.SelectedItem = drawing;
            }
            else if (lb_drawings.SelectedItem != null) drawing = lb_drawings.SelectedItem as CadDrawing;
            else drawing = null;

            if (drawing != null)
            {
                // The clicked container's index is the mark's position in marks, since lb_marks is
                // bound to that collection.
                int index = lb_marks.ItemContainerGenerator.IndexFromContainer(sender as ListBoxItem);
                Mark mark = marks[index];
                AddMarkToDrw(mark, Drawings.IndexOf(drawing), false);
                marks.Remove(mark);
            }
        }
    }
}
