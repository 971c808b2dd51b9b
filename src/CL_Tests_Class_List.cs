/*
 * Keeps CL_Tests_Class entries in an observable list and makes the base collection's protected
 * edit hooks public through wrapper methods. Each override only calls the base, so every change
 * raises the usual CollectionChanged notice; for example, Add runs base.Add, which calls the
 * InsertItem override with index Count.
 */
using System.Collections.ObjectModel;

namespace PSU_Load_Calculation {
    public class CL_Tests_Class_List : ObservableCollection<CL_Tests_Class> {
        public CL_Tests_Class_List(object p = null) {
        }

        public void Add(CL_Tests_Class entry) {
            base.Add(entry);
        }

        protected override void ClearItems() {
            base.ClearItems();
        }

        public void ClearAll() {
            ClearItems();
        }

        protected override void InsertItem(int index, CL_Tests_Class item) {
            base.InsertItem(index, item);
        }

        public void InsertItemToList(int index, CL_Tests_Class item) {
            InsertItem(index, item);
        }

        protected override void RemoveItem(int index) {
            base.RemoveItem(index);
        }

        /// <summary>
        /// Index must be from 0 to Count - 1, or the base throws ArgumentOutOfRangeException.
        /// </summary>
        public void RemoveItemFromList(int index) {
            RemoveItem(index);
        }

        protected override void SetItem(int index, CL_Tests_Class item) {
            base.SetItem(index, item);
        }

        public void SetItemToList(int index, CL_Tests_Class item) {
            SetItem(index, item);
        }
    }
}
