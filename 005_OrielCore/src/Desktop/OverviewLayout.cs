namespace Oriel.Core.Desktop;

public readonly record struct LayoutRect(double X, double Y, double W, double H)
{
    public double Right => X + W;
    public double Bottom => Y + H;
    public bool Intersects(LayoutRect o) => X < o.Right && o.X < Right && Y < o.Bottom && o.Y < Bottom;
}

/// <summary>
/// Where each mini-desktop sits on the expanded overview strip: the arrangement that draws the
/// previews largest while keeping each at its real aspect ratio, so windows read at true screen proportions.
/// </summary>
public static class OverviewLayout
{
    /// Uniform grid for aspect ratios (width/height): tries every column count and keeps the one with
    /// the largest total preview area. Caps each preview's height at maxHeightShare of the strip.
    public static LayoutRect[] Arrange(IReadOnlyList<double> aspects, LayoutRect area,
        double gap, double labelHeight, double maxHeightShare = 0.62)
    {
        var n = aspects.Count;
        // Empty input yields an empty array and a collapsed area yields one empty rect per window
        // rather than throwing, so callers can index the result by window.
        if (n == 0) return [];
        if (area.W <= 0 || area.H <= 0) return new LayoutRect[n];

        var columns = 1;
        var bestArea = -1.0;
        for (var c = 1; c <= n; c++)
        {
            var sum = 0.0;
            var (cellW, cellH) = Cell(c, n, area, gap, labelHeight);
            // Too many columns or rows for the gap and label budget leaves a cell of zero or
            // negative size; that column count is skipped.
            if (cellW <= 0 || cellH <= 0) continue;
            foreach (var aspect in aspects)
            {
                // The height cap applies to scoring as well as placement, so a layout whose cells
                // are only tall, not wide, earns no credit for height no preview can use.
                var (width, height) = Fit(aspect, cellW, Math.Min(cellH, area.H * maxHeightShare));
                sum += width * height;
            }
            // Strict greater-than keeps the fewest columns on a tie, since counts are tried in
            // ascending order.
            if (sum > bestArea)
            {
                bestArea = sum;
                columns = c;
            }
        }

        var rows = (int)Math.Ceiling(n / (double)columns);
        var (w, h) = Cell(columns, n, area, gap, labelHeight);
        var maxHeight = Math.Min(h, area.H * maxHeightShare);
        // Row pitch is cell plus label, so the block is centred with labels included; Max(0, …)
        // pins it to the top when it overflows.
        var totalH = rows * (h + labelHeight) + (rows - 1) * gap;
        var top = area.Y + Math.Max(0, (area.H - totalH) / 2);

        var result = new LayoutRect[n];
        for (var row = 0; row < rows; row++)
        {
            var start = row * columns;
            var count = Math.Min(columns, n - start);
            // A short last row is centred by itself. For example, 5 previews in 3 columns put 2
            // centred under 3.
            var rowW = count * w + (count - 1) * gap;
            var left = area.X + (area.W - rowW) / 2;
            var y = top + row * (h + labelHeight + gap);
            for (var c = 0; c < count; c++)
            {
                var (width, height) = Fit(aspects[start + c], w, maxHeight);
                var x = left + c * (w + gap);
                // Each preview is centred inside its cell, so letterboxed windows keep equal
                // margins.
                result[start + c] = new(x + (w - width) / 2, y + (h - height) / 2, width, height);
            }
        }
        return result;
    }

    /// Waterfall into rows: consecutive runs of windows sized to fill each row at a uniform height.
    public static LayoutRect[] ArrangeNatural(
        IReadOnlyList<(double W, double H)> sizes, LayoutRect area,
        double gap, double labelHeight, double maxScale = 0.62)
    {
        var n = sizes.Count;
        if (n == 0) return [];
        if (area.W <= 0 || area.H <= 0) return new LayoutRect[n];

        var natural = new (double W, double H)[n];
        var widest = 1.0;
        for (var i = 0; i < n; i++)
        {
            // Missing, non-finite or tiny sizes fall back to 800×500, so one bad report cannot
            // send a scale to zero or infinity.
            var width = double.IsFinite(sizes[i].W) && sizes[i].W > 1 ? sizes[i].W : 800;
            var height = double.IsFinite(sizes[i].H) && sizes[i].H > 1 ? sizes[i].H : 500;
            // A window can't meaningfully be 4× wider or taller, and slivers far narrower than the
            // widest are dialogs/toolbars — bound both, and give those a floor so their bar stays usable.
            var aspect = Math.Clamp(width / height, 0.3, 4.0);
            // The height is rebuilt from the clamped aspect. A 2000×300 strip becomes 2000×500 at
            // the 4.0 limit.
            natural[i] = (width, width / aspect);
            widest = Math.Max(widest, width);
        }
        for (var i = 0; i < n; i++)
            if (natural[i].W < widest * 0.34)
                natural[i] = (widest * 0.34, widest * 0.34 * natural[i].H / natural[i].W);

        // Every row count that fits, each at its own uniform height — keep the one that draws
        // the screens largest. A fixed wrap width can't: it pins each row near the same narrow
        // size while the strip still has room to grow them.
        int[]? split = null;
        var bestScale = -1.0;
        // At most five rows are tried; more would only shrink the previews on a strip.
        for (var rows = 1; rows <= Math.Min(n, 5); rows++)
        {
            var candidate = Split(natural, rows);
            var scale = maxScale;
            var stack = 0.0;
            var at = 0;
            foreach (var count in candidate)
            {
                var rowWidth = 0.0;
                var rowHeight = 0.0;
                for (var i = at; i < at + count; i++)
                {
                    rowWidth += natural[i].W;
                    rowHeight = Math.Max(rowHeight, natural[i].H);
                }
                // The scale is bounded by the widest row's width, by maxScale, and below by the
                // total height of the stacked rows.
                scale = Math.Min(scale, (area.W - gap * (count - 1)) / rowWidth);
                stack += rowHeight;
                at += count;
            }
            scale = Math.Min(scale, (area.H - gap * (candidate.Length - 1) - labelHeight * candidate.Length) / stack);
            if (scale > bestScale) { bestScale = scale; split = candidate; }
        }

        // When no split gives a positive scale, because the strip is too small for gaps and
        // labels, the code falls back to the uniform grid using the same proportions.
        if (split is null || bestScale <= 0) return Arrange(natural.Select(s => s.W / s.H).ToList(), area, gap, labelHeight);
        var groups = split;

        var totalH = (groups.Length - 1) * gap;
        var rowHeights = new double[groups.Length];
        {
            var r0 = 0; var i0 = 0;
            for (; r0 < groups.Length; r0++)
            {
                for (var i = i0; i < i0 + groups[r0]; i++)
                    rowHeights[r0] = Math.Max(rowHeights[r0], natural[i].H * bestScale);
                totalH += rowHeights[r0] + labelHeight;
                i0 += groups[r0];
            }
        }
        var result = new LayoutRect[n];

        var y = area.Y + Math.Max(0, (area.H - totalH) / 2);
        {
            int r = 0, i = 0;
            for (; r < groups.Length; r++)
            {
                var rowWidth = gap * (groups[r] - 1);
                for (var j = i; j < i + groups[r]; j++) rowWidth += natural[j].W * bestScale;
                var x = area.X + (area.W - rowWidth) / 2;
                for (var j = i; j < i + groups[r]; j++)
                {
                    var width = natural[j].W * bestScale;
                    var height = natural[j].H * bestScale;
                    result[j] = new(x, y + (rowHeights[r] - height) / 2, width, height);
                    x += width + gap;
                }
                y += rowHeights[r] + labelHeight + gap;
                i += groups[r];
            }
            return result;
        }
    }

    /// Contiguous run lengths of `natural` in at most `rows` runs, breaking where the running width
    /// passes an even share of the total, or where the remaining items are needed for the remaining rows.
    private static int[] Split((double W, double H)[] natural, int rows)
    {
        var total = natural.Sum(s => s.W);
        var groups = new int[rows];
        var row = 0;
        var used = 0.0;
        for (var i = 0; i < natural.Length; i++)
        {
            var left = natural.Length - i;
            var rowsLeft = rows - row;
            // A new row starts only once the current row has at least one item. The break comes
            // when the midpoint of the item passes the row's even share of the total width, or
            // when each remaining row still needs one item of its own.
            if (groups[row] > 0 && row < rows - 1 && (used + natural[i].W / 2 > total * (row + 1) / rows
                || left <= rowsLeft - 1))
                row++;
            groups[row]++;
            used += natural[i].W;
        }
        // Trailing empty rows are dropped, so the result can have fewer runs than requested.
        return groups.Where(c => c > 0).ToArray();
    }

    private static (double W, double H) Cell(int columns, int n, LayoutRect area, double gap, double labelHeight)
    {
        var rows = (int)Math.Ceiling(n / (double)columns);
        var cellW = (area.W - gap * (columns - 1)) / columns;
        // The label height comes out of every row, so the cell height is the height available to
        // the preview alone.
        var cellH = (area.H - gap * (rows - 1)) / rows - labelHeight;
        return (cellW, cellH);
    }

    private static (double W, double H) Fit(double aspect, double maxW, double maxH)
    {
        // Bad aspects default to 1.6 and are clamped to the same 0.3–4.0 range that ArrangeNatural
        // uses.
        aspect = Math.Clamp(double.IsFinite(aspect) && aspect > 0 ? aspect : 1.6, 0.3, 4.0);
        var height = maxW / aspect;
        var width = maxW;
        if (height > maxH) { height = maxH; width = height * aspect; }
        return (Math.Max(0, width), Math.Max(0, height));
    }
}
