/*
 * Keeps the derived Dimension text and Weight of a PhisicalSpecifications object in step with its
 * inputs. XAF domain-component logic calls an AfterChange_ method after the matching property is
 * set. All five handlers here run the same two steps. UpdateDimension first rebuilds the Dimension
 * text from Shape and the three numeric dimensions. UpdateWeight then recalculates Weight for the
 * shapes that have a formula.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.BaseImpl;
using Fentania.BCDemo.BusinessObjects.CD;

namespace Fentania.BC.CD
{
    [DomainLogic( typeof( PhisicalSpecifications ) )]
    public class PhisicalSpecifications_Logic
    {
        /// <summary>
        /// Dimension1 feeds the text for most shapes and both weight formulas, so the text and the
        /// weight are refreshed together.
        /// </summary>
        public void AfterChange_Dimension1( PhisicalSpecifications instance )
        {
            UpdateDimension( instance );
            UpdateWeight( instance );
        }

        public void AfterChange_Dimension2( PhisicalSpecifications instance )
        {
            UpdateDimension( instance );
            UpdateWeight( instance );
        }

        public void AfterChange_Dimension3( PhisicalSpecifications instance )
        {
            UpdateDimension( instance );
            UpdateWeight( instance );
        }

        public void AfterChange_Shape( PhisicalSpecifications instance )
        {
            UpdateDimension( instance );
            UpdateWeight( instance );
        }

        /// <summary>
        /// Neither helper reads Volume; a change to it still re-runs both with the current
        /// dimensions and shape.
        /// </summary>
        public void AfterChange_Volume( PhisicalSpecifications instance )
        {
            UpdateDimension( instance );
            UpdateWeight( instance );
        }

        /// <summary>
        /// Builds the text by shape. A dimension equal to zero is left out together with its label.
        /// Numbers use the custom format "#.####", which drops trailing zeros, rounds to at most
        /// four decimals and uses the current culture's separator, so 12.50 becomes "12.5". Listed
        /// shapes without a format get an empty string, and shapes that are not listed keep their
        /// old text.
        /// </summary>
        private void UpdateDimension( PhisicalSpecifications instance )
        {
            switch( instance.Shape )
            {
                case PhisicalShapes.НеОпределён:
                    {
                        instance.Dimension = "";
                        break;
                    }
                case PhisicalShapes.Труба:
                    {
                        // Only Dimension1 is shown, as "L=": Dimension1 = 40 gives "L=40", and 0
                        // gives an empty string.
                        instance.Dimension = instance.Dimension1 == 0 ? "" : "L=" + instance.Dimension1.ToString( "#.####" );
                        break;
                    }
                case PhisicalShapes.Цилиндр:
                    {
                        // The "; " separator appears only when both parts are present. Dimension1
                        // = 20 and Dimension2 = 150 give "Ø20; L=150", while Dimension1 = 0 and
                        // Dimension2 = 150 give just "L=150".
                        instance.Dimension =
                            ( instance.Dimension1 == 0 ? "" : "Ø" + instance.Dimension1.ToString( "#.####" ) ) +
                            ( instance.Dimension2 == 0 ? "" : ( instance.Dimension1 == 0 ? "" : "; " ) + "L=" + instance.Dimension2.ToString( "#.####" ) );
                        break;
                    }
                case PhisicalShapes.Шестигранник:
                    {
                        // Same two-part pattern with an "S=" prefix: 24 and 300 give "S=24;
                        // L=300".
                        instance.Dimension =
                            ( instance.Dimension1 == 0 ? "" : "S=" + instance.Dimension1.ToString( "#.####" ) ) +
                            ( instance.Dimension2 == 0 ? "" : ( instance.Dimension1 == 0 ? "" : "; " ) + "L=" + instance.Dimension2.ToString( "#.####" ) );
                        break;
                    }

                case PhisicalShapes.Кольцо:
                    {
                        instance.Dimension = "";
                        break;
                    }
                case PhisicalShapes.Кубик:
                    {
                        // Up to three values are joined by "x" after a "≠" prefix: 10, 1000 and
                        // 2000 give "≠10x1000x2000".
                        instance.Dimension =
                            ( instance.Dimension1 == 0 ? "" : "≠" + instance.Dimension1.ToString( "#.####" ) ) +
                            ( instance.Dimension2 == 0 ? "" : "x" + instance.Dimension2.ToString( "#.####" ) ) +
                            ( instance.Dimension3 == 0 ? "" : "x" + instance.Dimension3.ToString( "#.####" ) );
                        break;
                    }
                case PhisicalShapes.Лист:
                    {
                        // Same format as Кубик.
                        instance.Dimension =
                            ( instance.Dimension1 == 0 ? "" : "≠" + instance.Dimension1.ToString( "#.####" ) ) +
                            ( instance.Dimension2 == 0 ? "" : "x" + instance.Dimension2.ToString( "#.####" ) ) +
                            ( instance.Dimension3 == 0 ? "" : "x" + instance.Dimension3.ToString( "#.####" ) );
                        break;
                    }
                case PhisicalShapes.Уголок:
                    {
                        instance.Dimension = instance.Dimension1 == 0 ? "" : "L=" + instance.Dimension1.ToString( "#.####" );
                        break;
                    }
                case PhisicalShapes.Тавр:
                    {
                        instance.Dimension = "";
                        break;
                    }
                case PhisicalShapes.DoubleT:
                    instance.Dimension = "";
                    break;
                case PhisicalShapes.Отливка:
                    instance.Dimension = "";
                    break;
                case PhisicalShapes.ПокупныеИзделия:
                    instance.Dimension = "";
                    break;
                case PhisicalShapes.Канат:
                    // Same format as Цилиндр.
                    instance.Dimension =
                        ( instance.Dimension1 == 0 ? "" : "Ø" + instance.Dimension1.ToString( "#.####" ) ) +
                        ( instance.Dimension2 == 0 ? "" : ( instance.Dimension1 == 0 ? "" : "; " ) + "L=" + instance.Dimension2.ToString( "#.####" ) );
                    break;
                case PhisicalShapes.СферодвижШтамп:
                    instance.Dimension = "";
                    break;
                case PhisicalShapes.Channel:
                    instance.Dimension = instance.Dimension1 == 0 ? "" : "L=" + instance.Dimension1.ToString( "#.####" );
                    break;
                // Any other shape value leaves Dimension as it was.
                default:
                    break;
            }
        }

        /// <summary>
        /// Weight changes only for Лист and Цилиндр, and only when Density is non-zero; in every
        /// other case the stored Weight is kept, not cleared.
        /// </summary>
        private void UpdateWeight( PhisicalSpecifications instance )
        {
            if( instance.Density == 0 )
                return;

            switch( instance.Shape )
            {
                case PhisicalShapes.Лист:
                    // Product of the three dimensions and the density, scaled down by 10^9: 10 ×
                    // 1000 × 2000 × 7850 / 1 000 000 000 = 157.
                    instance.Weight = instance.Dimension1 * instance.Dimension2 * instance.Dimension3 * instance.Density / 1000000000;
                    break;
                case PhisicalShapes.Цилиндр:
                    // Computes 3.14 × D1² / 4 × D2 × Density with the same 10^9 scale as Лист, so
                    // the divisor is 4 × 10^9. With Dimension1 = 20, Dimension2 = 150 and Density
                    // = 7850 this is 3.14 × 400 × 150 × 7850 / 4 000 000 000 = 0.369735.
                    instance.Weight = 3.14m * instance.Dimension1 * instance.Dimension1 * instance.Dimension2 * instance.Density / 4000000000;
                    break;
                default:
                    break;
            }
        }
    }
}
