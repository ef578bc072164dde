/*
 * Plain latitude and longitude pair held as doubles, with no range checks.
 */
using System;
namespace VelreTix.Model.DomainModel
{
    public class GeoCoordinate
    {
        #region Public Properties

        public Double Latitude { get; set; }

        public Double Longitude { get; set; }

        #endregion

    }
}
