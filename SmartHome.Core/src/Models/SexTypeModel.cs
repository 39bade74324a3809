/*
 * Wraps a SexType with a localized title. GenerateModelList returns Male, Female and NotImportant
 * in that order. Equality and hashing use the localized Title rather than the enum, so two values
 * whose titles match compare equal.
 */
using System.Collections.Generic;

using MvvmCross.Localization;

using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
	public class SexTypeModel
	{
		private IMvxLanguageBinder TextSource => new MvxLanguageBinder(string.Empty, string.Empty);

		private SexType sex;

		/// <summary>
		/// The lookup key is the enum name plus "String"; for example, Male becomes "MaleString".
		/// </summary>
		public string Title => TextSource.GetText(sex + "String");

		public SexType Sex => sex;

		public SexTypeModel(SexType sex)
		{
			this.sex = sex;
		}

		public static IEnumerable<SexTypeModel> GenerateModelList()
		{
			var result = new List<SexTypeModel>();
			result.Add(new SexTypeModel(SexType.Male));
			result.Add(new SexTypeModel(SexType.Female));
			result.Add(new SexTypeModel(SexType.NotImportant));
			return result;
		}

		public override bool Equals(object obj)
		{
			var other = obj as SexTypeModel;

			if (other == null)
				return false;

			return other.Title == Title;
		}

		public override int GetHashCode()
		{
			// An empty or null title hashes to 0, which stays consistent with Equals comparing
			// titles.
			if (string.IsNullOrEmpty(Title))
				return 0;
			return Title.GetHashCode();
		}
	}
}
