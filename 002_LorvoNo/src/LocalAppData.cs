/*
 * A lazily created singleton keeps user, stream, agent and category data in Plugin.Settings,
 * storing objects as JSON strings. GetCategories puts an in-memory list over the stored category
 * JSON and refreshes both from ServerHelper when the stored copy is four days old or more.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LorvoNo.Helpers;
using LorvoNo.Models;
using Newtonsoft.Json;
using Plugin.Settings.Abstractions;

namespace LorvoNo
{
	public class LocalAppData
	{
		private List<Category> _categoriesCache = new List<Category>();
		private static LocalAppData _instance;
		private LocalAppData() { }

		private static ISettings AppSettings
		{
			get { return Plugin.Settings.CrossSettings.Current; }
		}

		/// <summary>
		/// The instance is created on first access and reused after that.
		/// </summary>
		public static LocalAppData Instance => _instance ?? (_instance = new LocalAppData());

		public string UserName
		{
			get { return AppSettings.GetValueOrDefault(nameof(UserName), string.Empty); }
			set { AppSettings.AddOrUpdateValue(nameof(UserName), value); }
		}

		public StreamObject LiveStreamObject
		{
			get { return JsonConvert.DeserializeObject<StreamObject>(AppSettings.GetValueOrDefault(nameof(LiveStreamObject), string.Empty)); }
			set { AppSettings.AddOrUpdateValue(nameof(LiveStreamObject), JsonConvert.SerializeObject(value)); }
		}


		public User UserObject
		{
			get { return JsonConvert.DeserializeObject<User>(AppSettings.GetValueOrDefault(nameof(UserObject), string.Empty)); }
			set { AppSettings.AddOrUpdateValue(nameof(UserObject), JsonConvert.SerializeObject(value)); }
		}

		public DateTime LastStreamed
		{
			// DateTime.MinValue is returned when no stream time has been stored.
			get { return AppSettings.GetValueOrDefault(nameof(LastStreamed), DateTime.MinValue); }
			set { AppSettings.AddOrUpdateValue(nameof(LastStreamed), value); }
		}

		public string Categories
		{
			get { return AppSettings.GetValueOrDefault(nameof(Categories), ""); }
			set { AppSettings.AddOrUpdateValue(nameof(Categories), value); }
		}

		public DateTime CategoriesAge
		{
			// With no stored age, MinValue makes the categories look stale, so the first
			// GetCategories call fetches from the server.
			get { return AppSettings.GetValueOrDefault(nameof(CategoriesAge), DateTime.MinValue); }
			set { AppSettings.AddOrUpdateValue(nameof(CategoriesAge), value); }
		}

		public string LastUsedCategory
		{
			get { return AppSettings.GetValueOrDefault(nameof(LastUsedCategory), ""); }
			set { AppSettings.AddOrUpdateValue(nameof(LastUsedCategory), value); }
		}

        public string AgentName
        {
            get { return AppSettings.GetValueOrDefault(nameof(AgentName), ""); }
            set { AppSettings.AddOrUpdateValue(nameof(AgentName), value); }
        }

        public Guid AgentSessionToken
        {
            get { return AppSettings.GetValueOrDefault(nameof(AgentSessionToken), Guid.Empty); }
            set { AppSettings.AddOrUpdateValue(nameof(AgentSessionToken), value); }
        }

		/// <summary>
		/// The in-memory list is reloaded from the stored JSON only when it is null or empty, so a
		/// fresh list is used without parsing the settings again.
		/// </summary>
		public async Task<List<Category>> GetCategories()
		{
			if (_categoriesCache == null || !_categoriesCache.Any())
			{
				_categoriesCache = JsonConvert.DeserializeObject<List<Category>>(Instance.Categories);
			}

			// For example, categories stored 3 days ago are returned without a fetch, and
			// categories stored 5 days ago trigger a server fetch.
			if (_categoriesCache != null && _categoriesCache.Any() && DateTime.Now - Instance.CategoriesAge < TimeSpan.FromDays(4))
			{
				return _categoriesCache;
			}

			// A null or empty result still replaces the in-memory list, but the stored JSON and
			// its age stay unchanged, so the next call reloads the older stored copy.
			_categoriesCache = await ServerHelper.FetchCategories();

			if (_categoriesCache != null && _categoriesCache.Any())
			{
				Categories = JsonConvert.SerializeObject(_categoriesCache);
				CategoriesAge = DateTime.Now;
			}

			return _categoriesCache;
		}
	}
}
