using System.Collections.Generic;

namespace DraroRen.Devices.Matrices
{
    /// <summary>
    /// A saved preset of a device: the routes of the given type that recalling it makes.
    /// </summary>
    public class MatrixPreset
    {
        /// <summary>
        /// Only the name can change after the preset is made.
        /// </summary>
        public MatrixPreset(string key, string name, MatrixType type, IList<RouteTie> routes)
        {
            this.Key = key;
            this.Name = name;
            this.Type = type;
            this.Routes = routes;
        }
        public string Key { get; }
        public string Name { get; set; }
        public MatrixType Type { get; }
        /// <summary>
        /// The ties that recalling the preset makes.
        /// </summary>
        public IList<RouteTie> Routes { get; }
    }
}
