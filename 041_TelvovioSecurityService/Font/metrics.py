# Writes FreeSerif.ufm, FreeSerif.w and FreeSerif.ctg (the metrics 041 GPdfVisualSign reads) from FreeSerif.ttf
# (GNU FreeFont, Debian fonts-freefont-ttf) with fontTools: python3 metrics.py, in this folder.
# Only the characters of the Basic Multilingual Plane that the font maps; CID = Unicode code, widths in 1/1000 em.
from fontTools.ttLib import TTFont

f = TTFont("FreeSerif.ttf")
k = 1000.0 / f["head"].unitsPerEm
cmap = sorted((u, g) for u, g in f.getBestCmap().items() if u < 0xFFFF)
width = lambda g: int(round(f["hmtx"][g][0] * k))
os2, head, post = f["OS/2"], f["head"], f["post"]
with open("FreeSerif.ufm", "w", newline="\n") as o:
    o.write("StartFontMetrics 4.1\nFontName %s\nWeight %s\nItalicAngle %g\nIsFixedPitch %s\n" % (
        f["name"].getDebugName(6), "Bold" if os2.usWeightClass >= 700 else "Medium", post.italicAngle,
        "true" if post.isFixedPitch else "false"))
    o.write("FontBBox %d %d %d %d\nAscender %d\nDescender %d\nCapHeight %d\n" % tuple(int(round(v * k)) for v in (
        head.xMin, head.yMin, head.xMax, head.yMax, os2.sTypoAscender, os2.sTypoDescender, os2.sCapHeight)))
    o.write("StartCharMetrics %d\nU -1 ; WX %d ; N .notdef ; G 0 ;\n" % (len(cmap) + 1, width(".notdef")))
    for u, g in cmap:
        o.write("U %d ; WX %d ; N %s ; G %d ;\n" % (u, width(g), g, f.getGlyphID(g)))
    o.write("EndCharMetrics\nEndFontMetrics\n")
with open("FreeSerif.w", "w", newline="\n") as o:
    runs = []  # consecutive codes of one width: "first last width", a single one "code width"
    for u, g in cmap:
        if runs and runs[-1][1] == u - 1 and runs[-1][2] == width(g):
            runs[-1][1] = u
        else:
            runs.append([u, u, width(g)])
    o.writelines("%d %d\n" % (a, w) if a == b else "%d %d %d\n" % (a, b, w) for a, b, w in runs)
ctg = bytearray(2 * (cmap[-1][0] + 1))  # big-endian glyph id per CID
for u, g in cmap:
    ctg[2 * u:2 * u + 2] = f.getGlyphID(g).to_bytes(2, "big")
open("FreeSerif.ctg", "wb").write(bytes(ctg))
