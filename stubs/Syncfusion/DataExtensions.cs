// Stand-in for Syncfusion's ToObservableCollection extension (Syncfusion.Data.Extensions),
// written for this project on top of System.Collections.ObjectModel.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Syncfusion.Data.Extensions
{
    public static class EnumerableExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source) =>
            new ObservableCollection<T>(source);
    }
}
