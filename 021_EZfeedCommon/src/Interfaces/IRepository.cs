using EZfeed.Common.Data_Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EZfeed.Common.Interfaces
{
    /// <summary>
    /// Specifies the operations and properties provided by an EZfeed Repository
    /// </summary>
    public interface IRepository
    {
        /// <summary>
        /// Specifies if Updates should be automatically created when saved
        /// </summary>
        bool CreateUpdates { get; set; }
        /// <summary>
        /// The UserId to insert into updates when saving
        /// </summary>
        int? UserId { get; set; }
        /// <summary>
        /// The MixerId to insert into updates when saving
        /// </summary>
        int? MixerId { get; set; }
        /// <summary>
        /// The DeviceId to insert into updates when saving
        /// </summary>
        int? DeviceId { get; set; }

        /// <summary>
        /// Gets data from the database using the specified lambda expression. <br/><br/>
        /// If a LINQ foreach is required follow this template:<br/>
        /// Repository.Get(query => { var result = query.Where(...).ToList(); result.ForEach(item => { }); return result; })
        /// </summary>
        /// <typeparam name="TModel">The data model type to retrieve</typeparam>
        /// <typeparam name="TOutput">The output mixer type</typeparam>
        /// <param name="expression">The query expression to execute</param>
        /// <param name="effectiveDateTime">Optional. The effective date/time of the data; used for getting historical effective dated information (Ration and Ingredient composition or price. Etc)</param>
        /// <returns>A result object type specified by the query expression</returns>
        TOutput Get<TModel, TOutput>(Func<IQueryable<TModel>, TOutput> expression, DateTime? effectiveDateTime = null)
            where TModel : BaseDataModel;
        /// <summary>
        /// Gets data from the database using the specified lambda expression. <br/><br/>
        /// If a LINQ foreach is required follow this template:<br/>
        /// Repository.Get(query => { var result = query.Where(...).ToList(); result.ForEach(item => { }); return result; })
        /// </summary>
        /// <typeparam name="TModel">The data model type to retrieve</typeparam>
        /// <typeparam name="TOutput">The output mixer type</typeparam>
        /// <param name="expression">The query expression to execute</param>
        /// <param name="effectiveDateTime">Optional. The effective date/time of the data; used for getting historical effective dated information (Ration and Ingredient composition or price. Etc)</param>
        /// <returns>A result object type specified by the query expression</returns>
        Task<TOutput> GetAsync<TModel, TOutput>(Func<IQueryable<TModel>, TOutput> expression, DateTime? effectiveDateTime = null)
            where TModel : BaseDataModel;
        /// <summary>
        /// Gets data from the database using the specified lambda expression. <br/><br/>
        /// If a LINQ foreach is required follow this template:<br/>
        /// Repository.Get(query => { var result = query.Where(...).ToList(); result.ForEach(item => { }); return result; })
        /// </summary>
        /// <typeparam name="TModel">The data model type to retrieve</typeparam>
        /// <param name="expression">The query expression to execute</param>
        /// <param name="effectiveDateTime">Optional. The effective date/time of the data; used for getting historical effective dated information (Ration and Ingredient composition or price. Etc)</param>
        /// <returns>The a object whos type is determined by the expression provided</returns>
        object Get<TModel>(Func<IQueryable<TModel>, object> expression, DateTime? effectiveDateTime = null)
            where TModel : BaseDataModel;

        /// <summary>
        /// Saves the specified DataModel to the database
        /// </summary>
        /// <param name="dataModel">the model to save.</param>
        /// <returns>True if successful; else false</returns>
        bool Save(BaseDataModel dataModel);
        /// <summary>
        /// Saves the the specified collection of DataModels to the database
        /// </summary>
        /// <param name="dataModels">The models to save</param>
        /// <returns>True if all were successded; else false</returns>
        bool Save(IEnumerable<BaseDataModel> dataModels);
        /// <summary>
        /// Deletes the specified dataModel this creates an Update with ActionCode set to Delete
        /// </summary>
        /// <param name="dataModel">The dataModel to delete</param>
        /// <returns>true if succssfull</returns>
        bool Delete(BaseDataModel dataModel);
        /// <summary>
        /// Deletes the specified collection of dataModels. This creates Updates with ActionCode set to Delete
        /// </summary>
        /// <param name="dataModels">The dataModels to delete</param>
        /// <returns>true if succssfull</returns>
        bool Delete(IEnumerable<BaseDataModel> dataModels);
        /// <summary>
        /// Backups the database to a file
        /// </summary>
        /// <param name="outputFile">The file to create</param>
        /// <returns>true if successfull</returns>
        bool Backup(string outputFile);
    }
}
