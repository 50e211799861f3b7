using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Graphic))]
/// <summary>
/// Add this component to a graphic (Image, Text, etc) to set its UV1 coordinates to each vertex's normalized position within the graphic's bounds.
/// </summary>
public class GUIFlattenUV1 : BaseMeshEffect {
    /// <summary>
    /// Modifies the mesh of the graphic.
    /// </summary>
    /// <param name="vh">The mesh you want to modify.</param>
    public override void ModifyMesh(VertexHelper vh) {
        // Inactive effects leave the mesh untouched.
        if (!IsActive()) {
            return;
        }
        Vector2 min = new Vector2(float.MaxValue, float.MaxValue);
        Vector2 max = new Vector2(float.MinValue, float.MinValue);

        UIVertex vert = new UIVertex();
        for (int i = 0; i < vh.currentVertCount; ++i) {
            vh.PopulateUIVertex(ref vert, i);
            min.x = Mathf.Min(min.x, vert.position.x);
            min.y = Mathf.Min(min.y, vert.position.y);
            max.x = Mathf.Max(max.x, vert.position.x);
            max.y = Mathf.Max(max.y, vert.position.y);
        }
        // Second pass is needed because every vertex's UV1 depends on the full bounds, which are
        // only known after the first loop. Example: min.x -50, max.x 50, x 25 gives 0.75.
        for (int i = 0; i < vh.currentVertCount; ++i) {
            vh.PopulateUIVertex(ref vert, i);
            // If all vertices share an x (or y), min equals max and InverseLerp yields 0.
            vert.uv1.x = Mathf.InverseLerp(min.x, max.x, vert.position.x);
            vert.uv1.y = Mathf.InverseLerp(min.y, max.y, vert.position.y);
            vh.SetUIVertex(vert, i);
        }
    }
}
