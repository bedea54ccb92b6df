/*
 * Stand-in for Windows' gdi32.dll under Mono: BitBlt only, as ModuleMagnifierForm calls it.
 * Mono's Graphics.GetHdc() hands out libgdiplus' GpGraphics, whose first fields are the backend
 * and the cairo context; the copy is done with cairo. Mapped by the dllmap in App.config.
 */
typedef struct _cairo cairo_t;
typedef struct _cairo_surface cairo_surface_t;

cairo_surface_t *cairo_get_target(cairo_t *cr);
void cairo_surface_flush(cairo_surface_t *surface);
void cairo_save(cairo_t *cr);
void cairo_restore(cairo_t *cr);
void cairo_set_operator(cairo_t *cr, int op);
void cairo_set_source_surface(cairo_t *cr, cairo_surface_t *surface, double x, double y);
void cairo_rectangle(cairo_t *cr, double x, double y, double width, double height);
void cairo_fill(cairo_t *cr);

#define CAIRO_OPERATOR_SOURCE 1
#define SRCCOPY 0x00CC0020

typedef struct
{
    int backend;
    cairo_t *ct;
} GpGraphics;

/* Copies width x height pixels of the source at (xSrc, ySrc) into the destination at (x, y). */
int BitBlt(GpGraphics *hdc, int x, int y, int width, int height, GpGraphics *hdcSrc, int xSrc, int ySrc, unsigned int rop)
{
    if (hdc == 0 || hdcSrc == 0 || rop != SRCCOPY)
        return 0;
    cairo_surface_t *source = cairo_get_target(hdcSrc->ct);
    cairo_surface_flush(source);
    cairo_save(hdc->ct);
    cairo_set_operator(hdc->ct, CAIRO_OPERATOR_SOURCE);
    cairo_set_source_surface(hdc->ct, source, x - xSrc, y - ySrc);
    cairo_rectangle(hdc->ct, x, y, width, height);
    cairo_fill(hdc->ct);
    cairo_restore(hdc->ct);
    return 1;
}
