/*
 * Every frame, after other updates, writes one float to a named shader property on the renderers
 * found under this object, including inactive ones, which are collected once in Awake.
 */
using UnityEngine;

public class MaterialPropertyFloatAnimationHelper : MonoBehaviour {
	//=========================================
	//
	// インスタンス
	//
	//=========================================
	[SerializeField] private string		m_property_name;
	[SerializeField] private float		m_value;
	/// <summary>
	/// When true, each renderer's own material copy is written instead of the shared one, so other
	/// objects using that material are left unchanged.
	/// </summary>
	[SerializeField] private bool		m_use_instance_material;
	private Renderer[] m_renderers;


	// プロパティ名
	public string PropertyName {
		get {
			return m_property_name;
		}
	}

	//更新
	private void LateUpdate()
	{
		for (int count = 0; count < m_renderers.Length; count++) {
			Renderer r = m_renderers[count];
			// Renderers destroyed since Awake compare equal to null and are skipped.
			if (r == null) {
				continue;
			}


			// 操作対象を切り替える
			// 第三要素でBoolで切り替え
			if (m_use_instance_material || r.sharedMaterial == null) {
				// インスタンスマテリアルを操作する場合
				r.material.SetFloat (PropertyName, m_value);
			} else {
				// 標準の物を操作
				r.sharedMaterial.SetFloat (PropertyName, m_value);
			}
		}
	}

	// 初期化
	private void Awake()
	{
		m_renderers = GetComponentsInChildren<Renderer>(true);
	}
}
