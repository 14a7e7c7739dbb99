/*
 * Builds the layered canvas hierarchy of the slot screen and gives static access to it. Awake
 * stores this transform in s_mine. It then makes sure a child exists for each of nine named layers
 * and places them in a fixed sibling order. Each layer gets a Canvas with override sorting on its
 * matching sorting layer, plus a GraphicRaycaster. All layers but the background are stretched
 * over this object, and a PopupManager is added to the in-game popup layer. Last, named sub-layers
 * are created under the bottom UI and effect layers. The static getters dereference s_mine, so
 * they throw until an instance has run Awake.
 */
using UnityEngine;
using System.Collections.Generic;
using galdetra.Slot;

namespace SlotFramework
{
	/// <summary>슬롯머신을 가장 앞단에서 담고 있는 Canvas 를 찾는 역할.</summary>
	public class SlotCanvasLayer : MonoBehaviour
	{
		private static Transform s_mine = null;

		/// <summary>
		/// Transform.Find looks among direct children by name, or by a slash-separated path.
		/// </summary>
		public static Transform getSlotLayer(string strLayerName) {
			return s_mine.Find (strLayerName);
		}

		/// <summary>슬롯을 담고 있는 가장 앞단의 Canvas를 찾는다.</summary>
		/// <returns>The main slot canvas.</returns>
		public static Canvas getMainSlotCanvas() {
			return s_mine.GetComponent<Canvas> ();
		}

		public static RectTransform getMainCanvasRectTransform() {
			// 슬롯의 캔버스를 찾아서, 모바일 화면에서 결과물을 배치할 때 상대적인 좌표를 구할 수 있도록, 슬롯에서 사용하는 CANVAS 의 RT 를 반환함.
			Canvas canvas = getMainSlotCanvas();
			if(canvas != null) {
				return canvas.GetComponent<RectTransform>();
			}
			return null;
		}

		void Awake() {
			s_mine = this.transform;
			
			setSortingLayer ();
			addAdditionalSubLayers ();
		}


		private void setSortingLayer() {
			// Each pair holds a child name and the sorting layer assigned to that child's Canvas.
			// A pair's index in the list becomes that child's sibling index.
			List<KeyValuePair<string, string>> layerInfo = new List<KeyValuePair<string, string>> ();
			layerInfo.Add(new KeyValuePair<string, string>(AssetDefine.LAYER_BG, "slot_bg"));
			layerInfo.Add(new KeyValuePair<string, string>(AssetDefine.LAYER_SLOT, "slot_slot"));
			layerInfo.Add(new KeyValuePair<string, string>(AssetDefine.LAYER_BOTTOMUI, "slot_bottomui"));
			layerInfo.Add(new KeyValuePair<string, string>(AssetDefine.LAYER_EFFECT, "slot_effect"));
			layerInfo.Add(new KeyValuePair<string, string>(AssetDefine.LAYER_PAYTABLE, "slot_paytable"));
			layerInfo.Add(new KeyValuePair<string, string>(AssetDefine.LAYER_JACKPOT, "slot_jackpot"));
			layerInfo.Add(new KeyValuePair<string, string>(AssetDefine.LAYER_INGAMEPOPUP, "slot_ingamepopup"));
			layerInfo.Add(new KeyValuePair<string, string>(AssetDefine.LAYER_TOPUI, "slot_topui"));
			layerInfo.Add(new KeyValuePair<string, string>(AssetDefine.LAYER_POPUP, "slot_popup"));

			for (int i = 0; i < layerInfo.Count; i++) {
				Transform layer = transform.Find(layerInfo[i].Key);
				if(layer == null) {
					GameObject obj = new GameObject(layerInfo[i].Key);
					obj.AddComponent<RectTransform>();
					layer = obj.transform;
					// SetParent keeps the world position by default, so the local position and
					// scale are reset right after it.
					layer.SetParent(this.transform);
					layer.localPosition = Vector3.zero;
					layer.localScale = Vector3.one;
				}
				layer.SetSiblingIndex(i);
			}

			// This second pass runs after the first has created any missing children, so the error
			// branch is reached only if creation failed.
			for (int i = 0; i < layerInfo.Count; i++) {
				string layerName = layerInfo[i].Key;
				string sortingLayerName = layerInfo[i].Value;
				Transform target = transform.Find(layerInfo[i].Key);
				if(target != null) {
					bool wasDisabled = false;
					// An inactive layer is switched on for setup and switched off again
					// afterwards, so Awake does not change its active state.
					if(!target.gameObject.activeSelf) {
						wasDisabled = true;
						target.gameObject.SetActive(true);
					}
					Canvas canvas = target.GetComponent<Canvas>();
					if(canvas == null) {
						canvas = target.gameObject.AddComponent<Canvas>();
					}
					canvas.overrideSorting = true;
					canvas.sortingLayerName = sortingLayerName;
					// The OR keeps any shader channels already enabled and adds TexCoord1.
					canvas.additionalShaderChannels |= AdditionalCanvasShaderChannels.TexCoord1;

					UnityEngine.UI.GraphicRaycaster graphicRaycaster = target.gameObject.GetComponent< UnityEngine.UI.GraphicRaycaster>();
					if(graphicRaycaster == null) {
						target.gameObject.AddComponent< UnityEngine.UI.GraphicRaycaster>();
					}

					if(wasDisabled) {
						target.gameObject.SetActive(false);
					}
				} else {
					Debug.LogError("Cannot find Slot Layer : " + layerInfo[i].Key);
				}
			}

			// The background layer is not stretched, so it keeps its own rect.
			makeRectTransformStretch (getSlotLayer (AssetDefine.LAYER_SLOT));
			makeRectTransformStretch (getSlotLayer (AssetDefine.LAYER_PAYTABLE));
			makeRectTransformStretch (getSlotLayer (AssetDefine.LAYER_JACKPOT));	// JackPot Notify 포함
			makeRectTransformStretch (getSlotLayer (AssetDefine.LAYER_EFFECT));
			makeRectTransformStretch (getSlotLayer (AssetDefine.LAYER_INGAMEPOPUP));
			makeRectTransformStretch (getSlotLayer (AssetDefine.LAYER_POPUP));
			makeRectTransformStretch (getSlotLayer (AssetDefine.LAYER_TOPUI));
			makeRectTransformStretch (getSlotLayer (AssetDefine.LAYER_BOTTOMUI));

			makePopupLayer(getSlotLayer(AssetDefine.LAYER_INGAMEPOPUP));
		}
				
		private void addAdditionalSubLayers() {
			Transform bottomUI_leftSide = addSubLayer (AssetDefine.LAYER_BOTTOMUI, AssetDefine.SUB_LAYER_BOTTOMUI_LEFTSIDE);
			addSubLayer (bottomUI_leftSide, AssetDefine.SUB_LAYER_BOTTOMUI_FMISSION);
			addSubLayer (bottomUI_leftSide, AssetDefine.SUB_LAYER_BOTTOMUI_TOURNAMENT);
			addSubLayer (bottomUI_leftSide, AssetDefine.SUB_LAYER_BOTTOMUI_RESERVED1);

			Transform bottomUI_rightSide = addSubLayer (AssetDefine.LAYER_BOTTOMUI, AssetDefine.SUB_LAYER_BOTTOMUI_RIGHTSIDE);
			addSubLayer (bottomUI_rightSide, AssetDefine.SUB_LAYER_BOTTOMUI_DMISSION);
			addSubLayer (bottomUI_rightSide, AssetDefine.SUB_LAYER_BOTTOMUI_PAYBACK);
			addSubLayer (bottomUI_rightSide, AssetDefine.SUB_LAYER_BOTTOMUI_INGAMEDEAL);
			addSubLayer (bottomUI_rightSide, AssetDefine.SUB_LAYER_BOTTOMUI_RESERVED1);

			Transform bottomUI_bottomSide = addSubLayer (AssetDefine.LAYER_BOTTOMUI, AssetDefine.SUB_LAYER_BOTTOMUI_BOTTOMSIDE);
			addSubLayer (bottomUI_bottomSide, AssetDefine.SUB_LAYER_BOTTOMUI_SLOTBOTTOMUI);

			addSubLayer (AssetDefine.LAYER_EFFECT, AssetDefine.SUB_LAYER_EFFECT_MODE_ENTER);
			addSubLayer (AssetDefine.LAYER_EFFECT, AssetDefine.SUB_LAYER_EFFECT_BIGWIN);
		}

		/// <summary>
		/// Creates a stretched child named subLayerName under parentLayer if none exists and
		/// returns it. It returns null when parentLayer is null or when that child is already
		/// there. Because Find only searches the given parent, the same name (such as RESERVED1)
		/// can be used under both the left and the right container.
		/// </summary>
		private Transform addSubLayer(Transform parentLayer, string subLayerName) {
			if (parentLayer != null) {
				Transform subLayer = parentLayer.Find (subLayerName);
				if (subLayer == null) {

					GameObject temp = new GameObject ();
					temp.name = subLayerName; 
					temp.transform.SetParent (parentLayer);
					temp.transform.localScale = Vector3.one;
					temp.transform.localPosition = Vector3.zero;
					makeRectTransformStretch (temp.transform);
					return temp.transform;
				}
			} else {
				Debug.LogError ("addSubLayer : Cannot Find ParentLayer for SubLayer : " + subLayerName);
			}
			return null;
		}	

		/// <summary>지정한 Layer 에 대한 SubLayer를 추가한다.</summary>
		/// <param name="parentLayerName">상위 Layer 이름</param>
		/// <param name="subLayerName">추가할 SubLayer 명</param>
		private Transform addSubLayer(string parentLayerName, string subLayerName) {
			// The parent is looked up among this object's direct children; the create-or-null
			// logic then matches the Transform overload.
			Transform parentLayer = getSlotLayer(parentLayerName);
			if (parentLayer != null) {
				Transform subLayer = parentLayer.Find (subLayerName);
				if (subLayer == null) {
					GameObject temp = new GameObject ();
					temp.name = subLayerName; 
					temp.transform.SetParent (parentLayer);
					temp.transform.localScale = Vector3.one;
					temp.transform.localPosition = Vector3.zero;
					makeRectTransformStretch (temp.transform);
					return temp.transform;
				}
			} else {
				Debug.LogError ("addSubLayer : Cannot Find ParentLayer :" + parentLayerName);
			}
			return null;
		}

		private void makeRectTransformStretch(Transform tf) {
			if (tf != null) {
				RectTransform rt = tf.gameObject.GetComponent<RectTransform> ();
				if(rt == null) {
					rt = tf.gameObject.AddComponent<RectTransform>();
				}
				// Anchors at 0 and 1 with zero offsets make the rect fill its parent at any size;
				// a 1920×1080 parent gives a 1920×1080 child.
				rt.sizeDelta = Vector2.zero;
				rt.localPosition = Vector3.zero;
				rt.anchorMin = Vector2.zero;
				rt.anchorMax = Vector2.one;
				rt.offsetMax = Vector2.zero;
				rt.offsetMin = Vector2.zero;
			}
		}

		private void makePopupLayer(Transform tf) {
			if (tf != null) {
				PopupManager popupManager = tf.GetComponent<PopupManager> ();
				if (popupManager == null) {
					popupManager = tf.gameObject.AddComponent<PopupManager> ();
					// The controller is loaded from a Resources folder only when the manager is
					// newly added; an existing PopupManager keeps its own controller.
					popupManager.m_aniConPopUp = Resources.Load<RuntimeAnimatorController> ("Animation/PopupAni/popup_anim");
				}
			}
		}
	}
}
