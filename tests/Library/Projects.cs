using Dorlevel.Applications.FutonKago.Calc;
using Dorlevel.Applications.FutonKago.Data;

namespace FutonKago.Tests
{
    /// <summary>Projects made as the book-selection step leaves them, and their calculation.</summary>
    internal static class Projects
    {
        /// <summary>A project of <paramref name="book"/> judged by that book in every check.</summary>
        public static FutonKagoApplicationData New(ReferencesBookType book)
        {
            var app = new FutonKagoApplicationData { ReferenceBook = book };
            app.SlidingEvaluateMethod = app.OverturningEvaluateMethod = app.BearingCapacityEvaluateMethod =
                app.CompressiveEvaluateMethod = app.TractiveEvaluateMethod = book;
            return app;
        }

        /// <summary>Three tiers of baskets (3, 2, 1 from the bottom) stacked as a gravity wall.</summary>
        public static FutonKagoApplicationData GravityWall(ReferencesBookType book)
        {
            var app = New(book);
            app.KagoMethod = KagoMethodType.Manual;
            app.RetainingWall = RetainingWallType.Gravity;
            app.N = 3;
            app.TopN = 1;
            return app;
        }

        public static FutonKagoApplicationResultData Calc(FutonKagoApplicationData app) => new FutonKagoCalculator().Calc(app);
    }
}
