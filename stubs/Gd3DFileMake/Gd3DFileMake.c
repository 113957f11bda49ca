/*
 * Stand-in for the native 3D file writer Gd3DFileMake_x86.dll, which Gd3DDrawMain (002, Gd3DExport) calls through
 * P/Invoke: InitData, SetMateColor, SetTriangle, AddCube, BeginGroup and SaveObj. It collects the groups, materials,
 * cubes and triangles it is given and, on SaveObj, writes them as a Wavefront OBJ file with its MTL file beside it.
 *
 * Marshalling of the C# declarations (DllImport with the defaults): strings are StringBuilders with CharSet.Ansi, so
 * each arrives as a pointer to a NUL-terminated char buffer (UTF-8 under Mono); only read here. Points and sizes are
 * IntPtrs to three doubles (x, y, z). The colour is a Win32 COLORREF (0x00BBGGRR). The calling convention is the
 * platform's default one (CallingConvention.Winapi is the C convention on Linux).
 */
#define _GNU_SOURCE
#include <locale.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define GD3D_API __attribute__((visibility("default")))

typedef struct
{
    char *name;
    int hasColor;
    double rgb[3];
    char *texture;
} Material;

typedef struct
{
    int group;      /* index in groups, -1 before the first BeginGroup */
    int material;   /* index in materials */
    int count;      /* 3 or 4 corners */
    int v[4];       /* 1-based indexes of vertices */
    int vt[4];      /* 1-based indexes of texture coordinates, 0: none */
    int vn;         /* 1-based index of the normal */
} Face;

static double (*vertices)[3];
static int vertexCount, vertexCapacity;
static double (*normals)[3];
static int normalCount, normalCapacity;
static char **groups;
static int groupCount, groupCapacity;
static Material *materials;
static int materialCount, materialCapacity;
static Face *faces;
static int faceCount, faceCapacity;

/* the four corners of a face's texture, written when a cube uses them */
static const double texCorners[4][2] = { { 0, 0 }, { 1, 0 }, { 1, 1 }, { 0, 1 } };

static void *grow(void *items, int count, int *capacity, size_t size)
{
    if (count < *capacity)
    {
        return items;
    }
    *capacity = *capacity == 0 ? 64 : *capacity * 2;
    void *grown = realloc(items, (size_t)*capacity * size);
    if (grown == NULL)
    {
        abort();
    }
    return grown;
}

static char *copyText(const char *text)
{
    return strdup(text == NULL ? "" : text);
}

static int addVertex(double x, double y, double z)
{
    vertices = grow(vertices, vertexCount, &vertexCapacity, sizeof *vertices);
    vertices[vertexCount][0] = x;
    vertices[vertexCount][1] = y;
    vertices[vertexCount][2] = z;
    return ++vertexCount;
}

/* a normal already collected is used again */
static int addNormal(double x, double y, double z)
{
    for (int i = 0; i < normalCount; i++)
    {
        if (normals[i][0] == x && normals[i][1] == y && normals[i][2] == z)
        {
            return i + 1;
        }
    }
    normals = grow(normals, normalCount, &normalCapacity, sizeof *normals);
    normals[normalCount][0] = x;
    normals[normalCount][1] = y;
    normals[normalCount][2] = z;
    return ++normalCount;
}

static int findMaterial(const char *name)
{
    const char *key = name == NULL ? "" : name;
    for (int i = 0; i < materialCount; i++)
    {
        if (strcmp(materials[i].name, key) == 0)
        {
            return i;
        }
    }
    materials = grow(materials, materialCount, &materialCapacity, sizeof *materials);
    Material *m = &materials[materialCount];
    m->name = copyText(key);
    m->hasColor = 0;
    m->texture = NULL;
    return materialCount++;
}

static Face *addFace(int material, int count)
{
    faces = grow(faces, faceCount, &faceCapacity, sizeof *faces);
    Face *f = &faces[faceCount++];
    memset(f, 0, sizeof *f);
    f->group = groupCount - 1;
    f->material = material;
    f->count = count;
    return f;
}

GD3D_API void InitData(void)
{
    for (int i = 0; i < groupCount; i++)
    {
        free(groups[i]);
    }
    for (int i = 0; i < materialCount; i++)
    {
        free(materials[i].name);
        free(materials[i].texture);
    }
    free(vertices);
    free(normals);
    free(groups);
    free(materials);
    free(faces);
    vertices = NULL;
    normals = NULL;
    groups = NULL;
    materials = NULL;
    faces = NULL;
    vertexCount = vertexCapacity = normalCount = normalCapacity = 0;
    groupCount = groupCapacity = materialCount = materialCapacity = faceCount = faceCapacity = 0;
}

GD3D_API void SetMateColor(int color, const char *mate_name)
{
    int material = findMaterial(mate_name);
    Material *m = &materials[material];
    m->hasColor = 1;
    m->rgb[0] = (color & 0xFF) / 255.0;
    m->rgb[1] = ((color >> 8) & 0xFF) / 255.0;
    m->rgb[2] = ((color >> 16) & 0xFF) / 255.0;
}

GD3D_API void BeginGroup(const char *groupname)
{
    groups = grow(groups, groupCount, &groupCapacity, sizeof *groups);
    groups[groupCount++] = copyText(groupname);
}

GD3D_API void SetTriangle(const double *v0, const double *v1, const double *v2, const char *mate_name)
{
    Face *f = addFace(findMaterial(mate_name), 3);
    f->v[0] = addVertex(v0[0], v0[1], v0[2]);
    f->v[1] = addVertex(v1[0], v1[1], v1[2]);
    f->v[2] = addVertex(v2[0], v2[1], v2[2]);

    /* normal of the counter-clockwise corners: (v1 - v0) x (v2 - v0) */
    double a[3] = { v1[0] - v0[0], v1[1] - v0[1], v1[2] - v0[2] };
    double b[3] = { v2[0] - v0[0], v2[1] - v0[1], v2[2] - v0[2] };
    double n[3] = { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
    double len = n[0] * n[0] + n[1] * n[1] + n[2] * n[2];
    if (len > 0)
    {
        double s = 1.0 / sqrt(len);
        n[0] *= s;
        n[1] *= s;
        n[2] *= s;
    }
    f->vn = addNormal(n[0], n[1], n[2]);
}

/* a box from origin to origin + size along x, y and z, each of its six sides carrying the whole texture */
GD3D_API void AddCube(const double *size, const double *orgin, const char *mate_name, const char *txpath)
{
    int material = findMaterial(mate_name);
    if (txpath != NULL && txpath[0] != '\0' && materials[material].texture == NULL)
    {
        materials[material].texture = copyText(txpath);
    }

    /* corner i lies at the far side of x, y, z where bit 0, 1, 2 of i is set */
    int corner[8];
    for (int i = 0; i < 8; i++)
    {
        corner[i] = addVertex(orgin[0] + ((i & 1) ? size[0] : 0),
                              orgin[1] + ((i & 2) ? size[1] : 0),
                              orgin[2] + ((i & 4) ? size[2] : 0));
    }

    /* sides counter-clockwise seen from outside: -x, +x, -y, +y, -z, +z */
    static const int sides[6][4] = { { 0, 4, 6, 2 }, { 1, 3, 7, 5 }, { 0, 1, 5, 4 }, { 2, 6, 7, 3 }, { 0, 2, 3, 1 }, { 4, 5, 7, 6 } };
    static const double sideNormals[6][3] = { { -1, 0, 0 }, { 1, 0, 0 }, { 0, -1, 0 }, { 0, 1, 0 }, { 0, 0, -1 }, { 0, 0, 1 } };
    for (int s = 0; s < 6; s++)
    {
        Face *f = addFace(material, 4);
        for (int c = 0; c < 4; c++)
        {
            f->v[c] = corner[sides[s][c]];
            f->vt[c] = c + 1;
        }
        f->vn = addNormal(sideNormals[s][0], sideNormals[s][1], sideNormals[s][2]);
    }
}

static void writeMaterials(FILE *mtl)
{
    fprintf(mtl, "# materials of the 3D file\n");
    for (int i = 0; i < materialCount; i++)
    {
        const Material *m = &materials[i];
        fprintf(mtl, "\nnewmtl %s\n", m->name);
        if (m->hasColor)
        {
            fprintf(mtl, "Kd %.6g %.6g %.6g\n", m->rgb[0], m->rgb[1], m->rgb[2]);
        }
        else if (m->texture != NULL)
        {
            fprintf(mtl, "Kd 1 1 1\n");
        }
        else
        {
            fprintf(mtl, "Kd 0.8 0.8 0.8\n");
        }
        fprintf(mtl, "Ka 0 0 0\nd 1\nillum 1\n");
        if (m->texture != NULL)
        {
            fprintf(mtl, "map_Kd %s\n", m->texture);
        }
    }
}

static void writeObj(FILE *obj, const char *mtlName)
{
    int usesTexture = 0;
    for (int i = 0; i < faceCount; i++)
    {
        usesTexture |= faces[i].vt[0] != 0;
    }

    fprintf(obj, "# 3D file: %d groups, %d materials, %d faces\n", groupCount, materialCount, faceCount);
    if (materialCount > 0)
    {
        fprintf(obj, "mtllib %s\n", mtlName);
    }
    for (int i = 0; i < vertexCount; i++)
    {
        fprintf(obj, "v %.10g %.10g %.10g\n", vertices[i][0], vertices[i][1], vertices[i][2]);
    }
    if (usesTexture)
    {
        for (int i = 0; i < 4; i++)
        {
            fprintf(obj, "vt %g %g\n", texCorners[i][0], texCorners[i][1]);
        }
    }
    for (int i = 0; i < normalCount; i++)
    {
        fprintf(obj, "vn %.10g %.10g %.10g\n", normals[i][0], normals[i][1], normals[i][2]);
    }

    int group = -1;
    int material = -1;
    for (int i = 0; i < faceCount; i++)
    {
        const Face *f = &faces[i];
        if (f->group != group && f->group >= 0)
        {
            fprintf(obj, "g %s\n", groups[f->group]);
            material = -1;
        }
        group = f->group;
        if (f->material != material)
        {
            fprintf(obj, "usemtl %s\n", materials[f->material].name);
            material = f->material;
        }
        fprintf(obj, "f");
        for (int c = 0; c < f->count; c++)
        {
            if (f->vt[c] != 0)
            {
                fprintf(obj, " %d/%d/%d", f->v[c], f->vt[c], f->vn);
            }
            else
            {
                fprintf(obj, " %d//%d", f->v[c], f->vn);
            }
        }
        fprintf(obj, "\n");
    }
}

/* writes pathname and, beside it, the MTL file of the same name; 1 when both are written, 0 otherwise */
GD3D_API int SaveObj(const char *pathname)
{
    if (pathname == NULL || pathname[0] == '\0')
    {
        return 0;
    }

    /* the MTL file: the OBJ file's name with the extension .mtl */
    size_t length = strlen(pathname);
    char *mtlPath = malloc(length + 5);
    if (mtlPath == NULL)
    {
        return 0;
    }
    strcpy(mtlPath, pathname);
    char *slash = strrchr(mtlPath, '/');
    char *dot = strrchr(mtlPath, '.');
    if (dot != NULL && (slash == NULL || dot > slash))
    {
        *dot = '\0';
    }
    strcat(mtlPath, ".mtl");
    slash = strrchr(mtlPath, '/');
    const char *mtlName = slash == NULL ? mtlPath : slash + 1;

    /* numbers with a decimal point whatever the process's locale */
    locale_t cLocale = newlocale(LC_NUMERIC_MASK, "C", (locale_t)0);
    locale_t previous = uselocale(cLocale);

    int written = 0;
    FILE *obj = fopen(pathname, "w");
    if (obj != NULL)
    {
        writeObj(obj, mtlName);
        written = fclose(obj) == 0;
    }
    if (written && materialCount > 0)
    {
        FILE *mtl = fopen(mtlPath, "w");
        written = 0;
        if (mtl != NULL)
        {
            writeMaterials(mtl);
            written = fclose(mtl) == 0;
        }
    }

    uselocale(previous);
    freelocale(cLocale);
    free(mtlPath);
    return written;
}
