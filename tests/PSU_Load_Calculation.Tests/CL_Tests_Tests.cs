/*
 * Checks the CL_Tests list and row types: ClearAll must empty the list with a single Reset
 * notification, InsertItemToList must reject an index past the end, rows must sort ascending by
 * Ripple_Main2 with NaN ahead of every number, and CompareTo must refuse another type.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Xunit;

namespace PSU_Load_Calculation.Tests
{
    public class CL_Tests_Tests
    {
        [Fact]
        public void ClearAll_Empties_The_CL_Grid_List_With_One_Reset()
        {
            var list = new CL_Tests_Class_Load_List();
            list.Add(new CL_Tests_Class_Load { Count = 1 });
            list.Add(new CL_Tests_Class_Load { Count = 2 });
            var actions = new List<NotifyCollectionChangedAction>();
            // Subscribing after the two adds keeps their Add notifications out of the record.
            list.CollectionChanged += (sender, e) => actions.Add(e.Action);

            list.ClearAll();

            Assert.Empty(list);
            Assert.Equal(new[] { NotifyCollectionChangedAction.Reset }, actions);
        }

        [Fact]
        public void InsertItemToList_Past_Count_Throws()
        {
            var list = new CL_Tests_Class_Load_List();
            list.InsertItemToList(0, new CL_Tests_Class_Load());

            // With Count at 1, index 1 would still append; index 2 is past the end.
            Assert.Throws<ArgumentOutOfRangeException>(() => list.InsertItemToList(2, new CL_Tests_Class_Load()));
        }

        [Fact]
        public void Sorting_Orders_Rows_By_Ripple_Main2_With_NaN_First()
        {
            var rows = new List<CL_Tests_Class>
            {
                new CL_Tests_Class { Test = 1, Ripple_Main2 = 0.035 },
                new CL_Tests_Class { Test = 2, Ripple_Main2 = double.NaN },
                new CL_Tests_Class { Test = 3, Ripple_Main2 = 0.012 }
            };

            rows.Sort();

            // NaN sorts before 0.012, which sorts before 0.035, so the tests come out as 2, 3, 1.
            Assert.Equal(new[] { 2, 3, 1 }, rows.ConvertAll(r => r.Test));
        }

        [Fact]
        public void CompareTo_With_Another_Type_Throws()
        {
            Assert.Throws<ArgumentException>(() => new CL_Tests_Class().CompareTo(new CL_Tests_Class_Load()));
        }
    }
}
