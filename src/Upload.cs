using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace UploadData
{
    /// <summary>
    /// Reads the routes and the AIL rows from the local database with the SQL the service hands
    /// out, and posts them to the service.
    /// </summary>
    public class Upload
    {
        private readonly ConfigItem config;
        private readonly Label progress;

        /// <summary>
        /// The Result texts shown so far; they stay above the line of the current step.
        /// </summary>
        private string results = "";

        /// <summary>
        /// Progress may be null, as in the unattended run; then no progress is shown.
        /// </summary>
        public Upload(ConfigItem config, Label progress)
        {
            this.config = config;
            this.progress = progress;
        }

        /// <summary>
        /// Uploads the routes with their equipment and schools, then synchronizes the AIL.
        /// </summary>
        public void Begin()
        {
            RestClient client = new RestClient(config);
            Database database = new Database(config);

            Report("Reading routes.");
            Dictionary<int, Route> routes = new Dictionary<int, Route>();
            foreach (DataRow row in database.Query(client.Sql("Routes")).Rows)
            {
                Route route = Fill<Route>(row);
                routes[route.RouteId] = route;
            }

            Report("Reading route equipment.");
            foreach (DataRow row in database.Query(client.Sql("RouteEquipment")).Rows)
            {
                RouteEquipment equipment = Fill<RouteEquipment>(row);
                if (routes.ContainsKey(equipment.RouteId))
                {
                    routes[equipment.RouteId].Equipment.Add(equipment);
                }
            }

            Report("Reading route schools.");
            foreach (DataRow row in database.Query(client.Sql("RouteSchools")).Rows)
            {
                RouteSchool school = Fill<RouteSchool>(row);
                if (routes.ContainsKey(school.RouteId))
                {
                    routes[school.RouteId].Schools.Add(school);
                }
            }

            Report(string.Format(CultureInfo.CurrentCulture, "Uploading {0} routes.", routes.Count));
            ReportResult(client.MakeApiRequest("UploadRoutes", routes.Values));

            SynchronizeAil();
        }

        /// <summary>
        /// Posts the AIL rows, each as a dictionary from column name to value.
        /// </summary>
        public void SynchronizeAil()
        {
            RestClient client = new RestClient(config);
            Database database = new Database(config);

            Report("Reading AIL.");
            DataTable table = database.Query(client.Sql("Ail"));
            Collection<Dictionary<string, object>> rows = new Collection<Dictionary<string, object>>();
            foreach (DataRow row in table.Rows)
            {
                Dictionary<string, object> values = new Dictionary<string, object>();
                foreach (DataColumn column in table.Columns)
                {
                    values[column.ColumnName] = row.IsNull(column) ? null : row[column];
                }

                rows.Add(values);
            }

            Report(string.Format(CultureInfo.CurrentCulture, "Synchronizing {0} AIL rows.", rows.Count));
            ReportResult(client.MakeApiRequest("SynchronizeAil", rows));
        }

        /// <summary>
        /// Sets every property of a new item from the column of its name, where there is one.
        /// </summary>
        private static T Fill<T>(DataRow row) where T : new()
        {
            T item = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                if (property.CanWrite && row.Table.Columns.Contains(property.Name) && !row.IsNull(property.Name))
                {
                    property.SetValue(item, Convert.ChangeType(row[property.Name], property.PropertyType, CultureInfo.InvariantCulture));
                }
            }

            return item;
        }

        /// <summary>
        /// Shows the Result text of a service reply. A reply without a body gives none.
        /// </summary>
        private void ReportResult(string response)
        {
            if (!string.IsNullOrEmpty(response))
            {
                string result = new JavaScriptSerializer().Deserialize<Response>(response).Result.ToString();
                Report(result);
                results += result + Environment.NewLine;
            }
        }

        /// <summary>
        /// Shows a step's line under the Result texts so far in the progress label, when there is
        /// one, and redraws it at once.
        /// </summary>
        private void Report(string line)
        {
            if (progress != null)
            {
                progress.Text = results + line;
                progress.Refresh();
            }
        }
    }
}
