using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Tracks one asset bundle, the bundles it depends on, and a reference count; the bundle is
/// unloaded when the count drops from 1 to 0.
/// </summary>
public class AssetBundleMeta{
	/// <summary>
	/// 初始化
	/// </summary>
	public AssetBundleMeta(string relativePath){
		Dependencies = new HashSet<AssetBundleMeta>();
		Children = new HashSet<AssetBundleMeta>();
		RelativePath = relativePath;
	}
	/// <summary>
	/// 依赖项
	/// </summary>
	/// <value>The dependencies.</value>
	public HashSet<AssetBundleMeta> Dependencies{
		get ;
		private set;
	}
	/// <summary>
	/// 被依赖
	/// </summary>
	/// <value>The children.</value>
	public HashSet<AssetBundleMeta> Children{
		get;
		private set;
	}
	/// <summary>
	/// 相对路径
	/// </summary>
	/// <value>The relative path.</value>
	public string RelativePath{
		get;
		private set;
	}

	public string DownloadRelativePath{
		get{
			return RelativePath;
		}
	}

	/// <summary>
	/// 下载下来的bundle
	/// </summary>
	/// <value>The bundle.</value>
	public AssetBundle Bundle{
		get;
		set;
	}
	/// <summary>
	/// The ref count.
	/// </summary>
	public int RefCount{
		get;
		private set;
	}
	/// <summary>
	/// 是否已经load
	/// </summary>
	/// <value><c>true</c> if this instance is loaded; otherwise, <c>false</c>.</value>
	public bool IsLoaded{
		get{
			// Loaded means a bundle is assigned; Release clears it on reaching zero.
			return Bundle != null;
		}
	}
	
	/// <summary>
	/// 添加相关联的包
	/// </summary>
	/// <param name="dependent">Dependent.</param>
	public void AddDependent(AssetBundleMeta dependent){
		Dependencies.Add(dependent);
	}

	/// <summary>
	/// Adds the reference count.
	/// </summary>
	public void AddRef(){
		RefCount += 1;
	}

	/// <summary>
	/// Release the reference.
	/// </summary>
	public void Release(){
		if(RefCount > 0){
			RefCount -= 1;
			if(RefCount == 0){
				if(Bundle != null){
					// Unload(false) frees the bundle's compressed data but keeps assets already
					// loaded from it alive.
					Bundle.Unload(false);
					Bundle = null;
				}
				else{
					Debug.LogWarning("当前引用计数0资源包为空:" + RelativePath);
				}
			}
			
		}
		else{
			// Releasing at zero is only logged; the count never goes below 0.
			Debug.LogWarning("不能尝试释放引用计数为" + RefCount + "的资源包:" + RelativePath);
		}
	}

	public void ReleaseAll(){
		if(RefCount > 0){
			RefCount -= 1;
			if(RefCount == 0){
				if(Bundle != null){
					Bundle.Unload(false);
					Bundle = null;

						// Dependencies are released only when this bundle actually unloaded, so
						// each one loses one reference per unload of this bundle.
						foreach(AssetBundleMeta dependence in Dependencies){
							dependence.Release();
						}
				}
				else{
					Debug.LogWarning("当前引用计数0资源包为空:" + RelativePath);
				}
			}
			
		}
		else{
			Debug.LogWarning("不能尝试释放引用计数为" + RefCount + "的资源包:" + RelativePath);
		}
	}

	/// <summary>
	/// Sets the count to 0 and unloads without touching dependencies or logging.
	/// </summary>
	public void Reset(){
		RefCount = 0;
		if(Bundle != null){
			Bundle.Unload(false);
		}
	}
}
