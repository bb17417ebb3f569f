using System;
using System.Security.Cryptography;
using System.Text;
using BI.Social;
using UnityEngine;

namespace BI.Save
{
	/// <summary>
	/// Keeps the copy on the device and, while signed in, also as the player's saved game, signed
	/// with a hash of its JSON and the salt.
	/// </summary>
	public class AndroidCloudSaveService : PlayerPrefsService
	{
		private string salt;
		private SocialService socialService;

		public AndroidCloudSaveService(string key, string salt, SocialService socialService) : base(key)
		{
			this.salt = salt;
			this.socialService = socialService;
		}

		public override void Load(BaseSaveData data)
		{
			base.Load(data);
			string[] parts = socialService.authenticated ? socialService.ReadSavedGame(key)?.Split('\n', 2) : null;
			if (parts?.Length == 2 && parts[0] == Sign(parts[1]))
				data.Merge((BaseSaveData)JsonUtility.FromJson(parts[1], data.GetType()));
		}

		public override void Save(BaseSaveData data)
		{
			base.Save(data);
			if (socialService.authenticated)
			{
				string json = JsonUtility.ToJson(data);
				socialService.WriteSavedGame(key, Sign(json) + "\n" + json);
			}
		}

		private string Sign(string json)
		{
			return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(json + salt)));
		}
	}
}
